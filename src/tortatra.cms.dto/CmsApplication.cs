/*
 * One application's status on a server: its name, whether it is running, its version string, and
 * when that status was recorded.
 */
using System;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class CmsApplication
    {
        [DataMember(Order=1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order=2)]
        public string Name { get; set; }

        [DataMember(Order=3)]
        public bool Running { get; set; }

        [DataMember(Order=4)]
        public string Version { get; set; }
    }
}
