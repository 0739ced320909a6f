/*
 * Request naming the account callsign whose allowed and disallowed addresses are wanted. Both
 * /whitelist/get and /whitelist/list bind to this same type.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/whitelist/get")]
    [Route("/whitelist/list")]
    [DataContract]
    [Api(Description = "Returns a list of allowed and disallowed addresses for the specified callsign. Maximum request frequency - 30 minutes.")]
    public class WhitelistGet : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Callsign { get; set; }
    }
}
