/*
 * Returns many stored properties of one account in a single response, in place of separate get
 * calls. The request carries only the callsign on a POST-only route. The response fields are
 * numbered 1 to 13, and that Order sets their sequence in contract serializers.
 */
using System.Runtime.Serialization;
using System;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/settings/get", "POST")]
    [Api ("Gets multiple properties for this callsign.")]
    public class AccountSettingsGet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        public AccountSettingsGet ()
        {

        }
    }

    [DataContract]
    public class AccountSettingsGetResponse : WebServiceResponse
    {
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so if the service never assigns it the response carries
        /// DateTime.MinValue.
        /// </summary>
        [DataMember (Order = 2)]
        public DateTime LastAccess { get; set; }

        /// <summary>
        /// Returned as a plain string alongside the other settings.
        /// </summary>
        [DataMember (Order = 3)]
        public string Password { get; set; }

        [DataMember (Order = 4)]
        public string RecoveryEmail { get; set; }

        [DataMember (Order = 5)]
        public string CallsignPrefix { get; set; }

        [DataMember (Order = 6)]
        public string CallsignSuffix { get; set; }

        /// <summary>
        /// The same value AccountMaxMessageSizeGetResponse returns on its own.
        /// </summary>
        [DataMember (Order = 7)]
        public int MaxMessageSize { get; set; }

        [DataMember (Order = 8)]
        public bool NoPurge { get; set; }

        [DataMember (Order = 9)]
        public bool GatewayAccess { get; set; }

        [DataMember (Order = 10)]
        public bool SecureLogon { get; set; }

        [DataMember (Order = 11)]
        public bool LockedOut { get; set; }

        [DataMember (Order = 12)]
        public string AlternateEmail { get; set; }

        [DataMember (Order = 13)]
        public bool Tactical { get; set; }

        /// <summary>
        /// Assigns nothing, so string fields default to null and bool fields to false.
        /// </summary>
        public AccountSettingsGetResponse ()
        {

        }
    }


}
