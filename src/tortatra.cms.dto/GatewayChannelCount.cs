/*
 * Request and response for counting active gateway channels over a look-back window, which the
 * constructor sets to 6 hours unless the caller supplies HistoryHours.
 */
using System.Runtime.Serialization;

using ServiceStack;

namespace tortatra.cms.dto
{
    [Api("Returns the number of active gateway channels for the specified period.")]
    [Route("/gateway/channel/count")]
    [DataContract]
    public class GatewayChannelCount : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "HistoryHours", Description = "Number of hours of history to include (default: 6)", ParameterType = "query", DataType = "integer", IsRequired = false)]
        public int HistoryHours { get; set; }

        public GatewayChannelCount() :
            base()
        {
            HistoryHours = 6;
        }
    }

    [DataContract]
    public class GatewayChannelCountResponse : WebServiceResponse
    {
        /// <summary>
        /// A single total for the whole window, with no breakdown per gateway.
        /// </summary>
        [DataMember(Order = 1)]
        public int GatewayCount { get; set; }
    }
    
}
