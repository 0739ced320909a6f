/*
 * Replaces the callsign suffix of one account. Both the callsign and the new suffix travel in the
 * body of a POST-only route. The response adds no fields.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/callsignSuffix/set", "POST")]
    [Api ("Sets the callsign suffix for this callsign.")]
    public class AccountCallsignSuffixSet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Not defaulted by the constructor, so a request that leaves it out arrives as null rather
        /// than an empty string.
        /// </summary>
        [ApiMember (Name = "CallsignSuffix", Description = "Callsign suffix", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 2)]
        public string CallsignSuffix { get; set; }

        public AccountCallsignSuffixSet ()
        {

        }
    }

    [DataContract]
    public class AccountCallsignSuffixSetResponse : WebServiceResponse
    {
        public AccountCallsignSuffixSetResponse ()
        {
        }
    }


}
