/*
 * Query-string request naming one IP address. Its response lists the callsigns recorded as having
 * used that address to reach the systems.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/ipAddressUsers/get")]
    [Api(Description="Returns a list of callsigns know to have used the provided IP address to access " +
    "Tortatra systems")]
    [DataContract]
    public class IPAddressUsers : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="IPAddress", Description = "IP address", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string IPAddress { get; set; }
    }
}
