/*
 * Stored sysop entry returned by the get and list responses: callsign, grid locator, name, postal
 * address, contact details and comments, all as strings, plus a timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class SysopRecord
    {
        /// <summary>
        /// Timestamp has no matching field in SysopAdd. A record built with new SysopRecord(), as
        /// SysopGetResponse does, keeps DateTime.MinValue here and null in every string.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Callsign { get; set; }

        [DataMember(Order = 3)]
        public string GridSquare { get; set; }

        [DataMember(Order = 4)]
        public string SysopName { get; set; }

        [DataMember(Order = 5)]
        public string StreetAddress1 { get; set; }

        [DataMember(Order = 6)]
        public string StreetAddress2 { get; set; }

        [DataMember(Order = 7)]
        public string City { get; set; }

        [DataMember(Order = 8)]
        public string State { get; set; }

        [DataMember(Order = 9)]
        public string Country { get; set; }

        [DataMember(Order = 10)]
        public string PostalCode { get; set; }

        [DataMember(Order = 11)]
        public string Email { get; set; }

        [DataMember(Order = 12)]
        public string Phones { get; set; }

        [DataMember(Order = 13)]
        public string Website { get; set; }

        [DataMember(Order = 14)]
        public string Comments { get; set; }
    }
}
