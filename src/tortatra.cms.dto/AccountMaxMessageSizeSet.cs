/*
 * Sets the maximum message size of one account on a POST-only route. The request constructor
 * presets the size, so a caller may send only the callsign. The response adds no fields.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/account/maxMessageSize/set", "POST")]
    [Api ("Sets the maximum message size for this callsign.")]
    public class AccountMaxMessageSizeSet : WebServiceRequestSecure
    {
        [ApiMember (Name = "Callsign", Description = "Account callsign", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        [ApiMember (Name = "MaxMessageSize", Description = "Maximum messages size (default: 120000)", ParameterType = "body", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 2)]
        public int MaxMessageSize { get; set; }

        public AccountMaxMessageSizeSet ()
        {
            // When the binder runs this constructor before copying in request values, a request
            // without MaxMessageSize keeps 120000, while an explicit 0 overwrites it with 0.
            MaxMessageSize = 120000;
        }
    }

    [DataContract]
    public class AccountMaxMessageSizeSetResponse : WebServiceResponse
    {
        public AccountMaxMessageSizeSetResponse ()
        {
        }
    }


}
