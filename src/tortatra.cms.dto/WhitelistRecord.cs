/*
 * One address or domain paired with whether it is allowed, as returned in whitelist access lists.
 */
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class WhitelistRecord
    {
        [DataMember(Order = 1)]
        public string Address { get; set; }

        [DataMember(Order = 2)]
        public bool Allow { get; set; }
    }
}
