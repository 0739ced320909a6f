/*
 * Request that creates or updates a sysop record keyed by the callsign without SSID. Two routes
 * reach it, and every field may come from the query string or the body. Its fields share their
 * names with SysopRecord, except that the record's Timestamp has no counterpart here, so a caller
 * cannot supply that time through this request. Only Callsign is marked required in the API
 * metadata.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/sysop/add")]
    [Route("/status/sysop/add")]
    [Api(Description = "Add/update a sysop record.")]
    [DataContract]
    public class SysopAdd : WebServiceRequest
    {
        [ApiMember(Name = "Callsign", Description = "Sysop callsign (no SSID)", ParameterType = "query,body", DataType = "string", IsRequired = true)]
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Described as a six-character grid locator, but the value is kept exactly as given.
        /// </summary>
        [DataMember(Order = 2)]
        [ApiMember(Name = "GridSquare", Description = "6 digit grid locator", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        public string GridSquare { get; set; }

        /// <summary>
        /// The name, address and contact fields below have empty API descriptions and are all
        /// optional free text.
        /// </summary>
        [ApiMember(Name = "SysopName", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 3)]
        public string SysopName { get; set; }

        [DataMember(Order = 4)]
        [ApiMember(Name = "StreetAddress1", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        public string StreetAddress1 { get; set; }

        [ApiMember(Name = "StreetAddress2", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 5)]
        public string StreetAddress2 { get; set; }

        [DataMember(Order = 6)]
        [ApiMember(Name = "City", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        public string City { get; set; }

        [DataMember(Order = 7)]
        [ApiMember(Name = "State", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        public string State { get; set; }

        [ApiMember(Name = "Country", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 8)]
        public string Country { get; set; }

        [ApiMember(Name = "PostalCode", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 9)]
        public string PostalCode { get; set; }

        [ApiMember(Name = "Email", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 10)]
        public string Email { get; set; }

        /// <summary>
        /// Phones is a single string, not a list.
        /// </summary>
        [DataMember(Order = 11)]
        [ApiMember(Name = "Phones", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        public string Phones { get; set; }

        [DataMember(Order = 12)]
        [ApiMember(Name = "Website", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        public string Website { get; set; }

        [ApiMember(Name = "Comments", Description = "", ParameterType = "query,body", DataType = "string", IsRequired = false)]
        [DataMember(Order = 13)]
        public string Comments { get; set; }

        /// <summary>
        /// Callsign is the only field not set here, so it stays null unless the caller supplies it.
        /// The other twelve fields start as empty strings, so an object built through this
        /// constructor has no null optional fields.
        /// </summary>
        public SysopAdd()
        {
            GridSquare = string.Empty;
            SysopName = string.Empty;
            StreetAddress1 = string.Empty;
            StreetAddress2 = string.Empty;
            City = string.Empty;
            State = string.Empty;
            Country = string.Empty;
            PostalCode = string.Empty;
            Email = string.Empty;
            Phones = string.Empty;
            Website = string.Empty;
            Comments = string.Empty;
        }

    }
}
