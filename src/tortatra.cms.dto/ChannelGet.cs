/*
 * Fetches every channel record for one gateway callsign and defines ChannelRecord, the record type
 * it shares with ChannelList. The request takes only the callsign, and the response wraps a list
 * of records. ChannelRecord holds a timestamp, identity, location, radio parameters, hours and
 * service code.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Api ("Returns a list of all channel records for the specified callsign (most recent first). Maximum request frequency - 5 minutes.")]
    [Route ("/channel/get")]
    public class ChannelGet : WebServiceRequest
    {
        /// <summary>
        /// The callsign may carry an SSID, so a station's differently suffixed channels are
        /// distinct values here.
        /// </summary>
        [ApiMember (Name = "Callsign", Description = "Gateway Callsign (may include SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        public ChannelGet ()
        {

        }
    }

    [DataContract]
    public class ChannelGetResponse : WebServiceResponse
    {
        [DataMember (Order = 1)]
        public List<ChannelRecord> Channels { get; set; }

        public ChannelGetResponse ()
        {
            // Starts as an empty list, so a callsign with no records yields an empty list rather
            // than null.
            Channels = new List<ChannelRecord> ();
        }
    }

    /// <summary>
    /// Mirrors most ChannelAdd fields, except that hours are named OperatingHours and there is a
    /// Timestamp.
    /// </summary>
    [DataContract]
    public class ChannelRecord
    {

        [DataMember (Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember (Order = 2)]
        public string Callsign { get; set; }

        [DataMember (Order = 3)]
        public string BaseCallsign { get; set; }

        [DataMember (Order = 4)]
        public string GridSquare { get; set; }

        /// <summary>
        /// Stored in hertz as an int, so 14.1 MHz is 14100000 and the largest value that fits is
        /// 2147483647.
        /// </summary>
        [DataMember (Order = 5)]
        public int Frequency { get; set; }

        [DataMember (Order = 6)]
        public int Mode { get; set; }

        [DataMember (Order = 7)]
        public int Baud { get; set; }

        [DataMember (Order = 8)]
        public int Power { get; set; }

        [DataMember (Order = 9)]
        public int Height { get; set; }

        [DataMember (Order = 10)]
        public int Gain { get; set; }

        [DataMember (Order = 11)]
        public int Direction { get; set; }

        [DataMember (Order = 12)]
        public string OperatingHours { get; set; }

        [DataMember (Order = 13)]
        public string ServiceCode { get; set; }

        public ChannelRecord ()
        {

        }
    }
}
