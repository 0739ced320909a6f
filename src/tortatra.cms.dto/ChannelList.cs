/*
 * Searches gateway channel records by mode, history window and service code, and returns them as a
 * list of ChannelRecord. The request is not bound to POST, and the response list is created up
 * front so an empty result is an empty list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Api ("Returns a list of channel records matching to the request crtiera. Maximum request frequency - 15 minutes.")]
    [Route ("/channel/list")]
    public class ChannelList : WebServiceRequest
    {
        /// <summary>
        /// A list of ints, one per requested mode; if the request leaves it out, the property stays
        /// null.
        /// </summary>
        [ApiMember (Name = "Modes", Description = "One or more operating modes (default: all)", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 1)]
        public List<int> Modes { get; set; }

        /// <summary>
        /// The constructor sets nothing, so an omitted HistoryHours binds as 0.
        /// </summary>
        [ApiMember (Name = "HistoryHours", Description = "Number of hours of history to include (default: 6)", ParameterType = "query", DataType = "integer", IsRequired = false)]
        [DataMember (Order = 2)]
        public int HistoryHours { get; set; }

        [ApiMember (Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query", DataType = "string", IsRequired = false)]
        [DataMember (Order = 3)]
        public string ServiceCodes { get; set; }

        /// <summary>
        /// No defaults are assigned here, so every omitted criterion keeps its type default: null
        /// for the list and string, and 0 for the int.
        /// </summary>
        public ChannelList ()
        {

        }
    }

    [DataContract]
    public class ChannelListResponse : WebServiceResponse
    {
        [DataMember (Order = 1)]
        public List<ChannelRecord> Channels { get; set; }

        public ChannelListResponse ()
        {
            Channels = new List<ChannelRecord> ();
        }
    }
}
