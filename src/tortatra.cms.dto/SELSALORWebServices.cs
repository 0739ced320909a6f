/*
 * Declares the message types that ServiceStack binds to the network's web routes: each request
 * class, derived from WebServiceRequest, is mapped to one or more URL paths by its Route
 * attributes and is paired with a same-named Response class derived from WebServiceResponse. The
 * Api and ApiMember attributes only describe the service and its fields, while the DataContract
 * and DataMember attributes fix what is serialized and in what sequence. Each list-style response
 * creates its collection in its constructor. The types share no state and need no particular call
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto {
    //
    // Radio Network - Manage Parameters
    //----------------------------------------------------
    [Api("Deletes the specified parameter record or all records for the specified callsign if no parameter name specified.")]
    [DataContract]
    [Route("/radioNetwork/params/delete")]
    public class RadioNetworkParamsDelete : WebServiceRequest {
        /// <summary>
        /// Callsign and Param are both bound from the query string, not the body, so a caller
        /// passes them in the delete URL.
        /// </summary>
        [ApiMember(Name = "Callsign", Description = "Station callsign", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        [ApiMember(Name = "Param", Description = "Parameter name", ParameterType = "query", DataType = "string", IsRequired = false)]
        [DataMember(Order = 2)]
        public string Param { get; set; }
    }
    /// <summary>
    /// Carries no fields of its own, so a successful delete returns only what WebServiceResponse
    /// defines.
    /// </summary>
    [DataContract]
    public class RadioNetworkParamsDeleteResponse : WebServiceResponse {
    }
    //
    // Radio Network - List Parameters
    //---------------------------------
    [Api("Returns a list of all parameter records for all callsigns. Maximum request frequency - 30 minutes.")]
    [DataContract]
    [Route("/radioNetwork/params/list")]
    [Route("/radioNetwork/params")]
    public class RadioNetworkParamsList : WebServiceRequest {
    }
    /// <summary>
    /// Both list routes above resolve to the same request, which has no inputs and so always asks
    /// for the full parameter set.
    /// </summary>
    [DataContract]
    public class RadioNetworkParamsListResponse : WebServiceResponse {
        [DataMember(Order = 1)]
        public List<ParamRecord> ParamList { get; set; }
        /// <summary>
        /// The list is created here so that a response with no records serializes as an empty list
        /// rather than null, and handlers can Add to it directly.
        /// </summary>
        public RadioNetworkParamsListResponse()
        {
            ParamList = new List<ParamRecord>();
        }
    }

    [DataContract]
    public class ParamRecord {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }
        [DataMember(Order = 2)]
        public string Callsign { get; set; }
        [DataMember(Order = 3)]
        public string Param { get; set; }
        [DataMember(Order = 4)]
        public string Value { get; set; }
    }
    //----------------------------------------------
    // Radio Network Hybird Station List
    //----------------------------------------------
    [DataContract]
    [Route("/hybirdStation/list")]
    [Api("Returns a list of radio network hybird stations.")]
    public class HybridStationList : WebServiceRequest{
    }

    [DataContract]
    public class HybridStationListResponse : WebServiceResponse {
        [DataMember(Order = 1)]
        public List<HybirdRecord> HybirdList { get; set; }
        /// <summary>
        /// The list starts empty, so a network with no such stations still returns a list to
        /// iterate.
        /// </summary>
        public HybridStationListResponse()
        {
            HybirdList = new List<HybirdRecord>();
        }
    }

    [DataContract]
    public class HybirdRecord {
        [DataMember(Order = 1)]
        public string Callsign { get; set; }
        [DataMember(Order = 2)]
        public bool AutomaticForwarding { get; set; }
        [DataMember(Order = 3)]
        public bool ManualForwarding { get; set; }
    }
	//-----------------------------------------------------
	// Inquiry Catalog
	//-----------------------------------------------------
    [Api("Returns a list of inquiry records for use in updating the Tortatra catalog. Maximum request frequency - 30 minutes.")]
    [DataContract]
    [Route("/inquiries/catalog")]
    public class InquiriesCatalog : WebServiceRequest {
    }
    [DataContract]
    public class InquiriesCatalogResponse : WebServiceResponse {
        [DataMember(Order=1)]
        public List<InquiryRecord> Inquiries { get; set; }
        /// <summary>
        /// Starting with an empty list means callers can read Inquiries.Count without a null check
        /// even when no records are found.
        /// </summary>
        public InquiriesCatalogResponse()
        {
            Inquiries = new List<InquiryRecord>();
        }
    }

    [DataContract]
    public class InquiryRecord {
        [DataMember(Order=1)]
        public DateTime Timestamp { get; set; }
        [DataMember(Order=2)]
        public string InquiryId { get; set; }
        [DataMember(Order=3)]
        public string Category { get; set; }
        [DataMember(Order = 4)]
        public string Subject { get; set; }
        /// <summary>
        /// SizeEstimate is a plain int with no range check here, so any negative or zero value
        /// passes through as given.
        /// </summary>
        [DataMember(Order=5)]
        public int SizeEstimate { get; set; }
    }
    //-----------------------------------------------------
    // Send APRS Position Report
    //-----------------------------------------------------
    [Api("Inserts an APRS object into the APRS-IS data stream using Callsign as the object name.")]
    [DataContract]
    [Route("/aprs/position/send")]
    [Route("/aprsPosition/send")]
    public class AprsPosition : WebServiceRequest {
        /// <summary>
        /// The AprsPosition fields are read from the request body rather than the query string.
        /// </summary>
        [ApiMember(Name = "Callsign", Description = "Station callsign (may include SSID)", ParameterType = "body", DataType = "string", IsRequired=true)]
        [DataMember(Order = 1)]
        public string Callsign { get; set; }
        [ApiMember(Name = "Location", Description = "Current location (Gridsquare and/or lat/lon)", ParameterType = "body", DataType = "Coordinates", IsRequired = true)]
        [DataMember(Order = 2)]
        public Coordinates Location { get; set; }
        [ApiMember(Name = "SymbolChar", Description = "Symbol character (default: '>')", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 3)]
        public string SymbolChar { get; set; }
        [ApiMember(Name = "OverlayChar", Description = "Symbol table or overlay character (default: '/')", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 4)]
        public string OverlayChar { get; set; }
        [ApiMember(Name="Comment", Description="Short comment relating to position report", ParameterType = "body", DataType="string", IsRequired = false)]
        [DataMember(Order=5)]
        public string Comment { get; set; }
        [ApiMember(Name = "AlternateFromCall", Description = "Alternate from call - default: TORTATRA", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 6)]
        public string AlternateFromCall { get; set; }

        /// <summary>
        /// These defaults only hold for fields that are not overwritten after construction, so a
        /// caller that omits SymbolChar, OverlayChar or AlternateFromCall gets the values set here.
        /// </summary>
        public AprsPosition() {
            SymbolChar = ">";
            OverlayChar = "/";
            AlternateFromCall = "TORTATRA";
            // Location is created up front so code can set its members, such as a gridsquare or
            // lat/lon, without first checking it for null.
            Location = new Coordinates();
        }
    }

    [DataContract]
    public class AprsPositionResponse : WebServiceResponse {
        [DataMember(Order = 1)]
        public string Packet { get; set; }
    }
}
