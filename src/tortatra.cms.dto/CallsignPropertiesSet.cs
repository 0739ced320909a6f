/*
 * Writes several account properties in one POST-only call, keyed by callsign. The constructor
 * presets the optional values, so a caller only needs to send the fields it wants to change from
 * those presets. Properties that are left out do not keep their stored values: they take the
 * constructor presets or the type defaults.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/callsign/properties/set", "POST")]
    [Api ("Sets multiple properties for this callsign.")]
    public class CallsignPropertiesSet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Preset to an empty string, so an omitted prefix arrives as blank rather than null.
        /// </summary>
        [ApiMember (Name = "CallsignPrefix", Description = "Callsign prefix (default: blank)", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember (Order = 2)]
        public string CallsignPrefix { get; set; }

        [ApiMember (Name = "CallsignSuffix", Description = "Callsign suffix (default: blank)", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember (Order = 3)]
        public string CallsignSuffix { get; set; }

        [ApiMember (Name = "MaxMessageSize", Description = "Maximum messages size (default: 120000)", ParameterType = "body", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 4)]
        public int MaxMessageSize { get; set; }

        [ApiMember (Name = "GatewayAccess", Description = "Controls who can act as a Tortatra gateway (default: false)", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        [DataMember (Order = 5)]
        public bool GatewayAccess { get; set; }

        /// <summary>
        /// The three bool settings have no constructor preset, so each one arrives as false unless
        /// the body sets it true.
        /// </summary>
        [ApiMember (Name = "SecureLogon", Description = "Controls if password is required for logon (default: false)", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember (Order = 6)]
        public bool SecureLogon { get; set; }

        [ApiMember (Name = "NoPurge", Description = "No purge flag (default: false)", ParameterType = "body", DataType = "string", IsRequired = false)]
        [DataMember (Order = 7)]
        public bool NoPurge { get; set; }

        /// <summary>
        /// When the binder runs this constructor first, a body holding only Callsign yields an
        /// empty prefix and suffix, size 120000 and all flags false.
        /// </summary>
        public CallsignPropertiesSet ()
        {
            CallsignPrefix = string.Empty;
            CallsignSuffix = string.Empty;
            MaxMessageSize = 120000;
        }
    }

    [DataContract]
    public class CallsignPropertiesSetResponse : WebServiceResponse
    {
        public CallsignPropertiesSetResponse ()
        {
        }
    }
}
