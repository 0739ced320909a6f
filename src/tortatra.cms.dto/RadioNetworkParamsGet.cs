/*
 * Query-string request for a station's radio parameters by callsign. Param is optional: when a
 * name is given, one record is requested; when it is left out, the request covers every parameter
 * stored for that callsign.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api(Description="Returns the requested parameter record or all records for the specified " +
    "callsign if no parameter name specified.")]
    [Route("/radioNetwork/params/get")]
    [DataContract]
	public class RadioNetworkParamsGet : WebServiceRequest
	{
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Station callsign", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Callsign { get; set; }

        [DataMember(Order = 2)]
        [ApiMember(Name="Param", Description="Parameter name", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Param { get; set; }
    }
}
