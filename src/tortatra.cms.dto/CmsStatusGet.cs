/*
 * Reports whether each message server is online. The request has no fields, and the response holds
 * a list of name and online pairs.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/cms/status")]
    [Route ("/cms/status/get")]
    [Api ("Returns the on-line status for all CMS's.")]
    public class CmsStatusGet : WebServiceRequest
    {
        public CmsStatusGet ()
        {
        }
    }

    [DataContract]
    public class CmsStatusGetResponse : WebServiceResponse
    {
        [DataMember (Order = 1)]
        public List<CmsStatusRecord> CmsList { get; set; }

        public CmsStatusGetResponse ()
        {
            // Created empty so the service can add records at once, and a response with no servers
            // reports an empty list rather than null.
            CmsList = new List<CmsStatusRecord> ();
        }
    }

    [DataContract]
    public class CmsStatusRecord
    {
        [DataMember (Order = 1)]
        public string CmsName { get; set; }

        [DataMember (Order = 2)]
        public bool Online { get; set; }

        public CmsStatusRecord ()
        {
        }
    }
}
