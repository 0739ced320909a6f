/*
 * Reads the alternate email of one account. The request carries the callsign on a POST-only route,
 * and the response returns the address as a single string.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/alternateEmail/get", "POST")]
    [Api ("Gets the alternate email associated with this callsign.")]
    public class AccountAlternateEmailGet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        public AccountAlternateEmailGet ()
        {
        }
    }

    [DataContract]
    public class AccountAlternateEmailGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Stays null when the service does not set it, because the constructor assigns nothing.
        /// </summary>
        [DataMember (Order = 1)]
        public string AlternateEmail { get; set; }

        public AccountAlternateEmailGetResponse ()
        {
        }
    }


}
