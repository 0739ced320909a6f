/*
 * Defines the request and response shapes for three availability endpoints: a health test, the
 * per-minute call rate of that test, and a per-address breakdown of recent calls. Each request
 * type maps to two routes, one with and one without a /cms prefix, and pairs with a response type
 * derived from WebServiceResponse. Responses stamp themselves with the current UTC time when
 * constructed, and the count response starts with an empty list of records.
 */
using System;
using System.Runtime.Serialization;

using ServiceStack;

namespace tortatra.cms.dto
{
    /// <summary>
    /// The only input is the optional AdditionalData string, and the response has a field of the
    /// same name for returning it.
    /// </summary>
    [Api("Returns the status of the CMS after checking several critical server components. Any negative response indicates the server should not be used by clients. An additional benifit from using this API is that if sent to server.tortatra.org (instead of a specific server) a positive response will contain the site name which can then be used in subsequent web service calls or telnet connections. Maximum request frequency - 1 minute.")]
    [Route("/availability/test")]
    [Route("/cms/availability/test")]
    [DataContract]
    public class AvailabilityTest : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "AdditionalData", Description = "Additional information from requester (echoed in response)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public String AdditionalData { get; set; }
    }

    /// <summary>
    /// Server, database and telnet components are reported as separate flags. Per the API
    /// description, any false flag means clients should not use the server, and SiteName names the
    /// site that answered.
    /// </summary>
    [DataContract]
    public class AvailabilityResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public string SiteName { get; set; }

        [DataMember(Order = 2)]
        public bool ServerOnline { get; set; }

        [DataMember(Order = 3)]
        public bool DatabaseOnline { get; set; }

        [DataMember(Order = 4)]
        public bool TelentServerOnline { get; set; }

        [DataMember(Order = 5)]
        public string AdditionalData { get; set; }

        [DataMember(Order = 6)]
        public DateTime Timestamp { get; set; }

        public AvailabilityResponse() :
            base()
        {
            // Set at construction, so the response carries the server's UTC time when it was
            // built, not when the request was sent.
            Timestamp = DateTime.UtcNow;
        }
    }

    [Api("Returns the rate (per minute) that this API is being called.")]
    [Route("/availability/request/rate")]
    [Route("/cms/availability/request/rate")]
    [DataContract]
    public class AvailabilityRequestRate : WebServiceRequest
    {
    }

    [DataContract]
    public class AvailabilityRequestRateResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public long RequestsPerMinute { get; set; }

        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }

        public AvailabilityRequestRateResponse() :
            base()
        {
            Timestamp = DateTime.UtcNow;
        }
    }

    [Api("Returns the number of times each IP has called this API in the past minute.")]
    [Route("/availability/request/count")]
    [Route("/cms/availability/request/count")]
    [DataContract]
    public class AvailabilityRequestCount : WebServiceRequest
    {
    }

    [DataContract]
    public class AvailabilityRequestCountResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public System.Collections.Generic.List<AvailabilityCountRecord> RequestCounts { get; set; }

        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }

        public AvailabilityRequestCountResponse() :
            base()
        {
            // Starts empty so the handler can append one record per address without a null check,
            // and a minute with no callers yields an empty list.
            RequestCounts = new System.Collections.Generic.List<AvailabilityCountRecord>();
            Timestamp = DateTime.UtcNow;
        }
    }

    /// <summary>
    /// One entry per caller address, where Count is how many availability calls that address made
    /// in the window the count endpoint reports.
    /// </summary>
    [DataContract]
    public class AvailabilityCountRecord
    {
        [DataMember(Order = 1)]
        public string Ip { get; set; }

        [DataMember(Order = 2)]
        public int Count { get; set; }
    }
}
