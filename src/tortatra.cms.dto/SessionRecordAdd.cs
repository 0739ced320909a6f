/*
 * Request that logs one gateway session to the database. It records the handling application and
 * version, the server and client stations, the radio mode and frequency, distance and bearing,
 * message and byte counts, and holding time in seconds. None of its members carry API notes. The
 * constructor gives every field a default, so a partial report never has a null string.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api(Description="Adds a gateway session record to the database.")]
    [DataContract]
    [Route("/status/session/add")]
    [Route("/session/add")]
    public class SessionRecordAdd : WebServiceRequest
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Application { get; set; }

        [DataMember(Order = 3)]
        public string Version { get; set; }

        [DataMember(Order = 4)]
        public string Cms { get; set; }

        [DataMember(Order = 5)]
        public string Server { get; set; }

        [DataMember(Order = 6)]
        public string Client { get; set; }

        [DataMember(Order = 7)]
        public string Sid { get; set; }

        [DataMember(Order = 8)]
        public string Mode { get; set; }

        [DataMember(Order = 9)]
        public int Frequency { get; set; }

        [DataMember(Order = 10)]
        public int Kilometers { get; set; }

        [DataMember(Order = 11)]
        public int Degrees { get; set; }

        [DataMember(Order = 18)]
        public string LastCommand { get; set; }

        [DataMember(Order = 12)]
        public int MessagesSent { get; set; }

        [DataMember(Order = 13)]
        public int MessagesReceived { get; set; }

        /// <summary>
        /// Byte counts are int, so a total above 2,147,483,647 cannot be carried.
        /// </summary>
        [DataMember(Order = 14)]
        public int BytesSent { get; set; }

        [DataMember(Order = 15)]
        public int BytesReceived { get; set; }

        [DataMember(Order = 16)]
        public int HoldingSeconds { get; set; }

        [DataMember(Order = 17)]
        public string IdTag { get; set; }

        /// <summary>
        /// Timestamp starts at the current UTC time. The string fields start empty, and Frequency
        /// and the counters start at zero.
        /// </summary>
        public SessionRecordAdd()
        {
            Timestamp = DateTime.UtcNow;
            Application = string.Empty;
            Version = string.Empty;
            Cms = string.Empty;
            Server = string.Empty;
            Client = string.Empty;
            Sid = string.Empty;
            Mode = string.Empty;
            Frequency = 0;
            // Kilometers and Degrees start at -1, not 0, so a session with no reported distance or
            // bearing can be told apart from one at zero distance or a zero-degree bearing.
            Kilometers = -1;
            Degrees = -1;
            LastCommand = string.Empty;
            MessagesSent = 0;
            MessagesReceived = 0;
            BytesSent = 0;
            BytesReceived = 0;
            HoldingSeconds = 0;
            IdTag = string.Empty;
        }
    }
}
