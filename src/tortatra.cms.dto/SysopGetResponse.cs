/*
 * Response with one sysop record, pre-filled with a blank SysopRecord instead of null.
 */
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class SysopGetResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public SysopRecord Sysop { get; set; }

        public SysopGetResponse()
        {
            Sysop = new SysopRecord();
        }
    }
}
