/*
 * Reads the callsign prefix stored for one account. The request names the callsign on a POST-only
 * route, and the response sends the prefix back as a string.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/callsignPrefix/get", "POST")]
    [Api ("Gets the callsign prefix for this callsign.")]
    public class AccountCallsignPrefixGet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        public AccountCallsignPrefixGet ()
        {

        }
    }

    [DataContract]
    public class AccountCallsignPrefixGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Stays null when the service leaves it unset.
        /// </summary>
        [DataMember (Order = 1)]
        public string CallsignPrefix { get; set; }

        public AccountCallsignPrefixGetResponse ()
        {
        }
    }


}
