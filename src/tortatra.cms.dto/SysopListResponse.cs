/*
 * Response that returns all sysop records. The constructor creates the list empty, so a fresh
 * response never holds null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class SysopListResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public List<SysopRecord> SysopList { get; set; }

        public SysopListResponse()
        {
            this.SysopList = new List<SysopRecord>();
        }
    }
}
