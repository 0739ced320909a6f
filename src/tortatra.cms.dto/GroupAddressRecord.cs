/*
 * One group address entry: the owning callsign, the address, a subject filter and who entered it,
 * all as strings.
 */
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class GroupAddressRecord
    {
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        [DataMember(Order = 2)]
        public string Address { get; set; }

        [DataMember(Order = 3)]
        public string SubjectFilter { get; set; }

        [DataMember(Order = 4)]
        public string EnteredBy { get; set; }

    }
}
