/*
 * Request that removes one status entry named by server, application and property, the same three
 * names a CmsApplicationStatusAdd request carries. All three are required query parameters, and no
 * value or timestamp is sent.
 */
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api(Description="Deletes an application status record from the CMSStatus table.")]
    [DataContract]
    [Route("/cms/applicationStatus/delete")]
    public class CmsApplicationStatusDelete
    {
        [ApiMember(Name="CmsName", Description="The CMS name (e.g., 'Perth')", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember(Order = 1)]
        public string CmsName { get; set; }

        [DataMember(Order = 2)]
        [ApiMember(Name="Application", Description="The name of the applicaiton (e.g., 'CMS Telnet Server')", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Application { get; set; }

        [DataMember(Order = 3)]
        [ApiMember(Name="Property", Description="The name of the property (e.g., 'Running')", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Property { get; set; }
    }
}
