/*
 * Response that returns a callsign's access list as address and allow-flag pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class WhitelistGetResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public List<WhitelistRecord> AccessList { get; set; }

        public WhitelistGetResponse()
        {
            // Starts empty, so a new response never carries null.
            AccessList = new List<WhitelistRecord>();
        }
    }
}
