/*
 * Request that records one property value for one application on a named server, for example
 * whether it is running. Each call carries a single property name and value, so reporting several
 * properties takes several requests. All fields are query parameters, and CmsName, Application and
 * Property are marked required.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/cms/applicationStatus/add")]
    [Api(Description="Adds an application status record to the CMSStatus table.")]
    [DataContract]
    public class CmsApplicationStatusAdd
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="Timestamp", Description="The datetime value to be recorded with this application status", ParameterType = "query", DataType = "DateTime", IsRequired = false)]
        public DateTime Timestamp { get; set; }

        [ApiMember(Name="CmsName", Description="The CMS name (e.g., 'Perth')", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember(Order = 2)]
        public string CmsName { get; set; }

        [DataMember(Order = 3)]
        [ApiMember(Name="Application", Description="The name of the applicaiton (e.g., 'CMS Telnet Server')", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Application { get; set; }

        [DataMember(Order = 4)]
        [ApiMember(Name="Property", Description="The name of the property (e.g., 'Running')", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Property { get; set; }

        /// <summary>
        /// Optional and kept as text, so a flag such as Running arrives as a string like True
        /// rather than a bool.
        /// </summary>
        [ApiMember(Name="Value", Description="The value for this property (e.g., 'True')", ParameterType = "query", DataType = "string", IsRequired = false)]
        [DataMember(Order = 5)]
        public string Value { get; set; }

        /// <summary>
        /// Timestamp is marked optional in the API, so the constructor fills it with the current
        /// UTC time, and a caller who omits it still gets a time.
        /// </summary>
        public CmsApplicationStatusAdd()
        {
            Timestamp = DateTime.UtcNow;
        }
    }
}
