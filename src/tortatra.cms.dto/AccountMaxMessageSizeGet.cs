/*
 * Reads the per-account maximum message size. The request names the callsign on a POST-only route,
 * and the response returns the limit as an int.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/maxMessageSize/get", "POST")]
    [Api ("Gets the maximum message size for this callsign.")]
    public class AccountMaxMessageSizeGet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        public AccountMaxMessageSizeGet ()
        {

        }
    }

    [DataContract]
    public class AccountMaxMessageSizeGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Reads as 0 when the service does not fill it, which a caller cannot tell apart from a
        /// stored limit of zero.
        /// </summary>
        [DataMember (Order = 1)]
        public int MaxMessageSize { get; set; }

        public AccountMaxMessageSizeGetResponse ()
        {
        }
    }


}
