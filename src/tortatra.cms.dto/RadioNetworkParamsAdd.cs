/*
 * Request that stores one named parameter and its value for a station callsign, all from the query
 * string. The add, replace and update routes all bind to this single type, so all three reach the
 * same handler. The API description says an existing value for the same parameter is replaced.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/radioNetwork/params/add")]
    [Route("/radioNetwork/params/replace")]
    [Route("/radioNetwork/params/update")]
    [Api(Description="Adds or replaces a parameter and value for the specified callsign.")]
    [DataContract]
    public class RadioNetworkParamsAdd : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Station callsign", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Callsign { get; set; }

        [DataMember(Order = 2)]
        [ApiMember(Name="Param", Description="Parameter name", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Param { get; set; }

        /// <summary>
        /// Not required, so it may arrive null when the caller leaves it out.
        /// </summary>
        [ApiMember(Name="Value", Description="Parameter value", ParameterType = "query", DataType = "string", IsRequired = false)]
        [DataMember(Order = 3)]
        public string Value { get; set; }
    }
}
