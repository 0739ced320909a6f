/*
 * Stores a new alternate email address for a callsign. The request carries both values in the body
 * of a POST-only route. The response has no fields of its own, so a caller learns the outcome only
 * from the base response type.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/alternateEmail/set", "POST")]
    [Api ("Sets the alternate email address for this callsign.")]
    public class AccountAlternateEmailSet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// The type does no format or emptiness checks on the address.
        /// </summary>
        [ApiMember (Name = "AlternateEmail", Description = "Alternate email address to use for forwarding messages", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 2)]
        public string AlternateEmail { get; set; }

        public AccountAlternateEmailSet ()
        {
        }
    }

    [DataContract]
    public  class AccountAlternateEmailSetResponse : WebServiceResponse
    {
        public AccountAlternateEmailSetResponse ()
        {
        }
    }


}
