/*
 * Contracts for two gateway queries: a status listing and a proximity search around a grid square.
 * GatewayStatus filters by history window, service codes and operating mode, and returns
 * GatewayStatusRecord entries that each nest a list of GatewayChannelRecord channels.
 * GatewayProximity returns flat GatewayPositionsRecord entries sorted by distance from the given
 * grid square, each with one frequency, mode and service code plus a distance and heading. Each
 * request has two routes, and collection properties are created empty in constructors.
 */
using System;
using System.Runtime.Serialization;

using ServiceStack;

namespace tortatra.cms.dto
{

    [Api("Returns an array of data structures showing the status of Tortatra gateways. Maximum request frequency - 30 minutes.")]
    [Route("/gatewayStatus")]
    [Route("/gateway/status")]
    [DataContract]
    public class GatewayStatus : WebServiceRequest
    {
        /// <summary>
        /// The constructor sets 6 hours, and the description gives 48 as the maximum.
        /// </summary>
        [DataMember(Order = 1)]
        [ApiMember(Name = "HistoryHours", Description = "Number of hours of history to include (default: 6, maximun: 48)", ParameterType = "query", DataType = "integer", IsRequired = false)]
        public int HistoryHours { get; set; }

        /// <summary>
        /// A single string even though several codes may be given. The constructor sets it to
        /// PUBLIC.
        /// </summary>
        [DataMember(Order = 2)]
        [ApiMember(Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ServiceCodes { get; set; }

        [DataMember(Order = 3)]
        [ApiMember(Name = "Mode", Description = "One of Packet, Pactor, Winmor, RobustPacket, or AnyAll (default: AnyAll)", ParameterType = "query", DataType = "GatewayOperatingMode", IsRequired = false)]
        public GatewayOperatingMode Mode { get; set; }

        /// <summary>
        /// A new request starts with 6 hours, AnyAll mode and the PUBLIC code, and any parameter
        /// the caller supplies replaces the matching default.
        /// </summary>
        public GatewayStatus() :
            base()
        {
            HistoryHours = 6;
            Mode = GatewayOperatingMode.AnyAll;
            ServiceCodes = "PUBLIC";
        }
    }

    [DataContract]
    public class GatewayStatusResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public System.Collections.Generic.List<GatewayStatusRecord> Gateways { get; set; }

        public GatewayStatusResponse()
            : base()
        {
            Gateways = new System.Collections.Generic.List<GatewayStatusRecord>();
        }
    }

    /// <summary>
    /// One gateway station. HoursSinceStatus is a whole number of hours, and GatewayChannels holds
    /// that station's channels, so one gateway entry can list several frequencies.
    /// </summary>
    [DataContract]
    public class GatewayStatusRecord
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Callsign { get; set; }

        [DataMember(Order = 3)]
        public string BaseCallsign { get; set; }
        
        [DataMember(Order = 4)]
        public double Latitude { get; set; }

        [DataMember(Order = 5)]
        public double Longitude { get; set; }

        [DataMember(Order = 6)]
        public int HoursSinceStatus{ get; set; }

        [DataMember(Order = 7)]
        public string LastStatus { get; set; }

        [DataMember(Order = 8)]
        public string Comments { get; set; }

        [DataMember(Order = 9)]
        public System.Collections.Generic.List<GatewayChannelRecord> GatewayChannels { get; set; }

        public GatewayStatusRecord():
            base()
        {
            // Created empty so channels can be appended per gateway, and a gateway with no
            // channels serializes an empty list.
            GatewayChannels = new System.Collections.Generic.List<GatewayChannelRecord>();
        }

    }

    /// <summary>
    /// RequestedMode is the enum, while Mode is a plain int and SupportedModes is a string, so the
    /// three are not interchangeable. Frequency is an int, but Baud is a string.
    /// </summary>
    [DataContract]
    public class GatewayChannelRecord
    {
        [DataMember(Order = 1)]
        public GatewayOperatingMode RequestedMode { get; set; }

        [DataMember(Order = 2)]
        public string SupportedModes { get; set; }

        [DataMember(Order = 3)]
        public int Mode { get; set; }

        [DataMember(Order = 4)]
        public string Gridsquare { get; set; }
        
        [DataMember(Order = 5)]
        public int Frequency { get; set; }

        [DataMember(Order = 6)]
        public string OperatingHours { get; set; }

        [DataMember(Order = 7)]
        public string Baud { get; set; }

        [DataMember(Order = 8)]
        public string RadioRange { get; set; }

        [DataMember(Order = 9)]
        public string Antenna { get; set; }

        [DataMember(Order = 10)]
        public string ServiceCode { get; set; }
    }

    /// <summary>
    /// Unlike GatewayStatus, this request has no constructor, so its numeric fields start at 0 and
    /// OperatingMode starts at the enum's zero value. Per its description, a MaxDistance of 0
    /// searches all distances.
    /// </summary>
    [Api("Returns a list of gateways correspanding to the request parameters. The list is sorted by distance from the supplied grid square. Maximum request frequency - 30 minutes.")]
    [Route("/gatewayProximity")]
    [Route("/gateway/proximity")]
    [DataContract]
    public class GatewayProximity : WebServiceRequest
    {
        /// <summary>
        /// Required. It is the origin that each result's Distance and Heading are measured from and
        /// that the list is sorted by.
        /// </summary>
        [DataMember(Order = 1)]
        [ApiMember(Name="GridSquare", Description="Grid location", ParameterType="query", DataType="string", IsRequired=true)]
        public string GridSquare { get; set; }
        
        [DataMember(Order = 2)]
        [ApiMember(Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ServiceCodes { get; set; }

        [DataMember(Order = 3)]
        [ApiMember(Name="HistoryHours", Description="Number of hours of history to include (default: 6)", ParameterType="query", DataType="integer", IsRequired=false)]
        public int HistoryHours { get; set; }

        [DataMember(Order = 4)]
        [ApiMember(Name = "MaxDistance", Description = "Distance in miles to search (default: 0 - all)", ParameterType = "query", DataType = "integer", IsRequired = false)]
        public int MaxDistance { get; set; }

        [DataMember(Order = 5)]
        [ApiMember(Name = "OperatingMode", Description = "One of Packet, Pactor, Winmor, RobustPacket, or AnyAll (default: AnyAll)", ParameterType = "query", DataType = "GatewayOperatingMode", IsRequired = false)]
        public GatewayOperatingMode OperatingMode { get; set; }
    }

    [DataContract]
    public class GatewayProximityResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public System.Collections.Generic.List<GatewayPositionsRecord> GatewayList { get; set; }

        public GatewayProximityResponse()
            : base()
        {
            GatewayList = new System.Collections.Generic.List<GatewayPositionsRecord>();
        }
    }

    /// <summary>
    /// A flat record with one Frequency, Mode and ServiceCode, unlike GatewayStatusRecord with its
    /// nested channel list. Distance and Heading are whole numbers relative to the requested
    /// GridSquare.
    /// </summary>
    [DataContract]
    public class GatewayPositionsRecord
    {
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        [DataMember(Order = 2)]
        public string Gridsquare { get; set; }

        [DataMember(Order = 3)]
        public int Frequency { get; set; }

        [DataMember(Order = 4)]
        public int Mode { get; set; }

        [DataMember(Order = 5)]
        public string Baud { get; set; }

        [DataMember(Order = 6)]
        public string ServiceCode { get; set; }

        [DataMember(Order = 7)]
        public int Distance { get; set; }

        [DataMember(Order = 8)]
        public int Heading { get; set; }
    }
}
