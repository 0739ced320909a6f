/*
 * Asks whether a name belongs to an existing tactical account. The request sends that name on a
 * POST-only route, and the response answers with one flag.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/tactical/exists", "POST")]
    [Api ("Returns true if this account exists and is a tactical account.")]
    public class AccountTacticalExists : WebServiceRequestSecure
    {
        [ApiMember (Name = "TacticalAccount", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string TacticalAccount { get; set; }

        public AccountTacticalExists ()
        {
        }
    }

    [DataContract]
    public class AccountTacticalExistsResponse : WebServiceResponse
    {
        /// <summary>
        /// A non-nullable bool, so a response the service never sets reads as false.
        /// </summary>
        [DataMember (Order = 1)]
        public bool Tactical { get; set; }

        public AccountTacticalExistsResponse ()
        {
        }
    }


}
