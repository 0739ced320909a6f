/*
 * Defines the request that switches an account's locked-out flag on or off by callsign, plus its
 * empty response. The route accepts POST only. Only properties marked DataMember are serialized,
 * in their Order, so adding a property also needs that attribute.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Api ("Sets the state of the locked out setting.")]
    [Route ("/account/lockedOut/set", "POST")]
    public class AccountLockedOutSet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// A plain bool, so a body that leaves it out arrives as false.
        /// </summary>
        [ApiMember (Name = "LockedOut", Description = "Enable/Disable account", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 2)]
        public bool LockedOut { get; set; }

        public AccountLockedOutSet ()
        {
        }
    }

    /// <summary>
    /// Adds no fields; the base class supplies everything the caller gets back.
    /// </summary>
    [DataContract]
    public class AccountLockedOutSetResponse : WebServiceResponse
    {
        public AccountLockedOutSetResponse ()
        {
        }
    }


}
