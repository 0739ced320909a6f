/*
 * Creates a channel record for a gateway or updates an existing one. The request carries identity,
 * grid locator, frequency, mode and optional radio details. The constructor presets the hours and
 * service code, so a minimal request needs only the required fields. The response adds no fields.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/channel/add")]
    [Route ("/status/channel/add")]
    [Api ("Adds a (or updates an existing) channel record to the database.")]
    public class ChannelAdd : WebServiceRequest
    {
        [ApiMember (Name = "Callsign", Description = "Channel callsign (may include SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        [ApiMember (Name = "BaseCallsign", Description = "Sysop base callsign (no SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember (Order = 2)]
        public string BaseCallsign { get; set; }

        [ApiMember (Name = "GridSquare", Description = "6 digit grid locator", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember (Order = 3)]
        public string GridSquare { get; set; }

        /// <summary>
        /// A double in hertz, so 14.1 MHz is sent as 14100000.
        /// </summary>
        [ApiMember (Name = "Frequency", Description = "channel frequency in hertz", ParameterType = "query", DataType = "double", IsRequired = true)]
        [DataMember (Order = 4)]
        public double Frequency { get; set; }

        [ApiMember (Name = "Mode", Description = "Number indicating mode(s) the channel supports", ParameterType = "query", DataType = "integer", IsRequired = true)]
        [DataMember (Order = 5)]
        public int Mode { get; set; }

        /// <summary>
        /// The optional ints from here on default to 0 when omitted, because the constructor leaves
        /// them unset.
        /// </summary>
        [ApiMember (Name = "Baud", Description = "Typically 1200 or 9600 for packet, 200 for P1, 600 for P2 and 3200 for P3", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 6)]
        public int Baud { get; set; }

        [ApiMember (Name = "Power", Description = "Radiated power in watts", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 7)]
        public int Power { get; set; }

        [ApiMember (Name = "Height", Description = "Antenna height above average terrain", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 8)]
        public int Height { get; set; }

        [ApiMember (Name = "Gain", Description = "Antenna gain in db", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 9)]
        public int Gain { get; set; }

        [ApiMember (Name = "Direction", Description = "360 for North, 0 for omnidirectional", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 10)]
        public int Direction { get; set; }

        [ApiMember (Name = "Hours", Description = "Hours of operation (e.g., 00-23 for 24/7 operation)", ParameterType = "query", DataType = "string", IsRequired = false)]
        [DataMember (Order = 11)]
        public string Hours { get; set; }

        /// <summary>
        /// The wire name is the property name ServiceCode; the ApiMember name only labels it in the
        /// API description.
        /// </summary>
        [ApiMember (Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query", DataType = "string", IsRequired = false)]
        [DataMember (Order = 12)]
        public string ServiceCode { get; set; }

        public ChannelAdd ()
        {
            // An empty string rather than null when the caller gives no hours.
            Hours = string.Empty;
            // A request that names no service code is filed as PUBLIC.
            ServiceCode = "PUBLIC";
        }
    }

    [DataContract]
    public class ChannelAddResponse : WebServiceResponse
    {
        public ChannelAddResponse ()
        {
        }
    }
}
