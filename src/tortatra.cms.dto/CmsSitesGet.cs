/*
 * Lists every message server with its name, IP address and online flag. It follows the status
 * call, but each record also carries an IP address. The request has no fields.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/cms/sites")]
    [Route ("/cms/sites/get")]
    [Api ("Returns the names, IP's and on-line status for all CMS's.")]
    public class CmsSitesGet : WebServiceRequest
    {
        public CmsSitesGet ()
        {
        }
    }

    [DataContract]
    public class CmsSitesGetResponse : WebServiceResponse
    {
        [DataMember (Order = 1)]
        public List<CmsSiteRecord> CmsList { get; set; }

        public CmsSitesGetResponse ()
        {
            // Starts as an empty list, so a response with no sites reports an empty list rather
            // than null.
            CmsList = new List<CmsSiteRecord> ();
        }
    }

    [DataContract]
    public class CmsSiteRecord
    {
        [DataMember (Order = 1)]
        public string CmsName { get; set; }

        /// <summary>
        /// Kept as a plain string; the type does no address parsing or checking.
        /// </summary>
        [DataMember (Order = 2)]
        public string IpAddress { get; set; }

        [DataMember (Order = 3)]
        public bool Online { get; set; }

        public CmsSiteRecord ()
        {
        }
    }
}
