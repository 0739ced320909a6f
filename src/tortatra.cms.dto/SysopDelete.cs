/*
 * Request that removes a sysop record named by a callsign without SSID. Unlike get and add, the
 * callsign is documented as a query parameter only.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api(Description="Deletes an exisitng sysop record.")]
    [DataContract]
    [Route("/status/sysop/delete")]
    [Route("/sysop/delete")]
    public class SysopDelete : WebServiceRequest
    {
        [ApiMember(Name = "Callsign", Description = "Sysop callsign (no SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember(Order = 1)]
        public string Callsign { get; set; }
    }
}
