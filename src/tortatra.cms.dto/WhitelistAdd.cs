/*
 * Request, sent in the body, that adds or updates one whitelist entry for an account callsign.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/whitelist/add")]
    [Api(Description="Add or update a whitelist item.")]
    [DataContract]
    public class WhitelistAdd : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Either a full email address or a whole domain is accepted here.
        /// </summary>
        [DataMember(Order = 2)]
        [ApiMember(Name = "Address", Description = "Email address or domain to add", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Address { get; set; }

        /// <summary>
        /// True marks the address or domain as allowed and false as disallowed, with the same
        /// meaning as WhitelistRecord.Allow.
        /// </summary>
        [DataMember(Order = 3)]
        [ApiMember(Name = "Allow", Description = "Allow or disallow an address or domain", ParameterType = "body", DataType = "string", IsRequired = true)]
        public bool Allow { get; set; }

    }
}
