/*
 * Response that returns the group address records alongside the shared response base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class GroupAddressListResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public List<GroupAddressRecord> GroupAddressList { get; set; }

        public GroupAddressListResponse()
        {
            // Created empty, so a newly built response never holds a null list.
            this.GroupAddressList = new List<GroupAddressRecord>();
        }
    }
}
