/*
 * Request for one sysop record by base callsign without SSID. Two routes reach it, and the
 * callsign may come from either the query string or the body.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/sysop/get")]
    [Route("/status/sysop/get")]
    [Api(Description = "Returns a sysop record. Maximum request frequency - 30 minutes.")]
    [DataContract]
    public class SysopGet : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "Callsign", Description = "Sysop callsign (no SSID)", ParameterType = "query,body", DataType = "string", IsRequired = true)]
        public string Callsign { get; set; }
    }
}
