/*
 * Contract for submitting one weather report by POST. The request wraps a WeatherReportRecord that
 * its constructor creates, and the response adds no fields to its base.
 */
using System.Runtime.Serialization;

using ServiceStack;

namespace tortatra.cms.dto
{
    [Api("Submit a new weather report.")]
    [Route("/weatherReport/add", "POST")]
    [DataContract]
    public class WeatherReportAdd : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "WeatherReport", Description = "Weather report parameters", ParameterType = "body", DataType = "WeatherReportRecord", IsRequired = true)]
        public WeatherReportRecord WeatherReport { get; set; }

        public WeatherReportAdd() :
            base()
        {
            // Pre-created so a caller can set the nested report's fields directly on a new
            // request.
            WeatherReport = new WeatherReportRecord();
        }
    }
    [DataContract]
    public class WeatherReportAddResponse : WebServiceResponse
    {
    }
}
