/*
 * Response carrying a station's parameter records as ParamRecord entries. The list is created
 * empty, so a new response never holds null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class RadioNetworkParamsGetResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public List<ParamRecord> ParamList { get; set; }

        public RadioNetworkParamsGetResponse()
        {
            ParamList = new List<ParamRecord>();
        }
    }
}
