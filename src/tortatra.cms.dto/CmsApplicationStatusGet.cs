/*
 * Query-string request for the status of every application on one named server. The plain route
 * and the /get route both bind to this type.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/cms/applicationStatus")]
    [Route("/cms/applicationStatus/get")]
    [Api(Description="Returns a list showing the status of all applications running on the " +
    "specified server.")]
	[DataContract]
	public class CmsApplicationStatusGet : WebServiceRequest
	{
        [ApiMember(Name="CmsName", Description="The CMS name (e.g., 'Perth')", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember(Order = 1)]
        public string CmsName { get; set; }
    }
}
