/*
 * Reads the callsign suffix stored for one account. The request names the callsign on a POST-only
 * route, and the response returns the suffix as a string.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/callsignSuffix/get", "POST")]
    [Api ("Gets the callsign suffix for this callsign.")]
    public class AccountCallsignSuffixGet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        public AccountCallsignSuffixGet ()
        {

        }
    }

    [DataContract]
    public class AccountCallsignSuffixGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Stays null when the service leaves it unset.
        /// </summary>
        [DataMember (Order = 1)]
        public string CallsignSuffix { get; set; }

        public AccountCallsignSuffixGetResponse ()
        {
        }
    }


}
