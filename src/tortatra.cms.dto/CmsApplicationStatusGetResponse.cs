/*
 * Response describing one server: its name, whether it is online, and the status of each of its
 * applications.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class CmsApplicationStatusGetResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order=2)]
        public string CmsName { get; set; }

        [DataMember(Order=3)]
        public bool Online { get; set; }

        [DataMember(Order=4)]
        public List<CmsApplication> Applications { get; set; }

        public CmsApplicationStatusGetResponse()
        {
            // Stamped with the current UTC time at construction, so it records when the response
            // object was built unless it is overwritten. The list starts empty, so it is never
            // null.
            Timestamp = DateTime.UtcNow;
            Applications = new List<CmsApplication>();
        }
    }
}
