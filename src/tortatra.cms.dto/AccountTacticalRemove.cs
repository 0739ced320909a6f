/*
 * Deletes the named tactical account on a POST-only route. The request carries only the account
 * name, and the response adds no fields.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    /// <summary>
    /// Removes an exiting tactical account
    /// </summary>
    [DataContract]
    [Route ("/account/tactical/remove", "POST")]
    [Api ("Removes an exitisitng tactical account and all references to it.")]
    public class AccountTacticalRemove : WebServiceRequestSecure
    {
        [ApiMember (Name = "TacticalAccount", Description = "Tactical account name", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string TacticalAccount { get; set; }

        public AccountTacticalRemove ()
        {
        }
    }

    [DataContract]
    public class AccountTacticalRemoveResponse : WebServiceResponse
    {
        public AccountTacticalRemoveResponse ()
        {
        }
    }


}
