/*
 * Replaces the callsign prefix of one account. Both the callsign and the new prefix travel in the
 * body of a POST-only route. The response adds no fields.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/callsignPrefix/set", "POST")]
    [Api ("Sets the callsign prefix for this callsign.")]
    public class AccountCallsignPrefixSet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Not defaulted by the constructor, so a request that leaves it out arrives as null rather
        /// than an empty string.
        /// </summary>
        [ApiMember (Name = "CallsignPrefix", Description = "Callsign prefix", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 2)]
        public string CallsignPrefix { get; set; }

        public AccountCallsignPrefixSet ()
        {

        }
    }

    [DataContract]
    public class AccountCallsignPrefixSetResponse : WebServiceResponse
    {
        public AccountCallsignPrefixSetResponse ()
        {
        }
    }


}
