/*
 * Request that removes the whitelist entry matching a callsign and an address. Both are required
 * body parameters, and no allow flag is sent because the pair alone names the entry.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api(Description = "Deletes a whitelist entry.")]
    [DataContract]
    [Route("/whitelist/delete")]
    public class WhitelistDelete : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType = "body", DataType = "string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Takes the same address or domain text that was given to WhitelistAdd.
        /// </summary>
        [DataMember(Order = 2)]
        [ApiMember(Name = "Address", Description = "Email address or domain to delete", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Address { get; set; }
    }
}
