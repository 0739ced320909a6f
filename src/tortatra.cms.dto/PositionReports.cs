/*
 * Contracts for submitting position reports and for reading them back, either every report within
 * a window of hours or every report for one callsign. Submission is POST-only on two
 * interchangeable routes and wraps a single PositionReportRecord, which the request constructor
 * creates so its fields can be filled in place. Both read responses return lists of that same
 * record type, created empty so a query with no matches yields no entries rather than null.
 * Records stamp themselves with the UTC creation time and set their optional text fields to empty
 * strings.
 */
using System;
using System.Runtime.Serialization;

using ServiceStack;

namespace tortatra.cms.dto
{
    [Api("Submit a new position report.")]
    [Route("/positionReports/add", "POST")]
    [Route("/positionReports/submit", "POST")]
    [DataContract]
    public class PositionReportsAdd : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "PositionReport", Description = "Position report parameters", ParameterType = "body", DataType = "PositionReportRecord", IsRequired = true)]
        public PositionReportRecord PositionReport { get; set; }

        public PositionReportsAdd() :
            base()
        {
            // Pre-created so a caller can set the nested report's fields directly on a new
            // request.
            PositionReport = new PositionReportRecord();
        }
    }
    [DataContract]
    public class PositionReportAddResponse : WebServiceResponse
    {
    }

    [Api("Returns a list the most recent position reports. Maximum request frequency - 30 minutes.")]
    [Route("/positionReports/recent")]
    [DataContract]
    public class PositionReportsRecent : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="HistoryHours", Description="Number of hours of history to include (default: 6)", ParameterType="query", DataType="integer", IsRequired=false)]
        public int HistoryHours { get; set; }

        public PositionReportsRecent()
            : base()
        {
            // Unless the caller supplies HistoryHours, the window is 14 * 24 = 336 hours, which is
            // two weeks.
            HistoryHours = 14 * 24; // 14 day limits
        }
    }

    [DataContract]
    public class PositionReportsRecentResponse : WebServiceResponse
    {
        /// <summary>
        /// Lets the response state which window of hours the returned list covers.
        /// </summary>
        [DataMember(Order = 1)]
        public int HistoryHours { get; set; }
        
        [DataMember(Order = 2)]
        public System.Collections.Generic.List<PositionReportRecord> PositionReports { get; set; }

        public PositionReportsRecentResponse()
            : base()
        {
            PositionReports = new System.Collections.Generic.List<PositionReportRecord>();
        }
    }

    [Api("Returns a list of all position reports for a specific callsign. Maximum request frequency - 30 minutes.")]
    [Route("/positionReports/get")]
    [DataContract]
    public class PositionReportsGet : WebServiceRequest
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "Callsign", Description = "Station callsign", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class PositionReportsGetResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public System.Collections.Generic.List<PositionReportRecord> PositionReports { get; set; }

        public PositionReportsGetResponse()
            : base()
        {
            PositionReports = new System.Collections.Generic.List<PositionReportRecord>();
        }
    }

    /// <summary>
    /// Shared by submission and both queries. Latitude and Longitude are doubles, while Heading and
    /// Speed are free-form strings. Marine, Yotreps and Aprs are independent booleans, so more than
    /// one can be set on a single report.
    /// </summary>
    [DataContract]
    public class PositionReportRecord
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Callsign { get; set; }

        [DataMember(Order = 3)]
        public string ReportedBy { get; set; }

        [DataMember(Order = 4)]
        public double Latitude { get; set; }

        [DataMember(Order = 5)]
        public double Longitude { get; set; }

        [DataMember(Order = 6)]
        public string Heading { get; set; }

        [DataMember(Order = 7)]
        public string Speed { get; set; }

        [DataMember(Order = 8)]
        public string Comment { get; set; }
        
        [DataMember(Order = 9)]
        public bool Marine { get; set; }
        
        [DataMember(Order = 10)]
        public bool Yotreps { get; set; }
        
        [DataMember(Order = 11)]
        public bool Aprs { get; set; }

        public PositionReportRecord() : 
            base()
        {
            // The report time defaults to the moment of construction in UTC, so a submitter must
            // overwrite it to record an earlier fix.
            Timestamp = DateTime.UtcNow;
            // Empty strings instead of null for the optional text fields let consumers read them
            // without null checks. Callsign is left null and must be set.
            ReportedBy = string.Empty;
            Heading = string.Empty;
            Speed = string.Empty;
            Comment = string.Empty;
        }
    }
}
