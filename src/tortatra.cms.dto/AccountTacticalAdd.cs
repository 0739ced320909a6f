/*
 * Creates a tactical account from the name in the request body on a POST-only route, and returns a
 * response with no fields of its own.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    /// <summary>
    /// Add a new tactical account
    /// </summary>
    [DataContract]
    [Route ("/account/tactical/add", "POST")]
    [Api ("Adds a new tactical account.")]
    public class AccountTacticalAdd : WebServiceRequestSecure
    {
        [ApiMember (Name = "TacticalAccount", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string TacticalAccount { get; set; }

        public AccountTacticalAdd ()
        {
        }
    }

    [DataContract]
    public class AccountTacticalAddResponse : WebServiceResponse
    {
        public AccountTacticalAddResponse ()
        {
        }
    }
}
