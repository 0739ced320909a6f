/*
 * Deletes one channel record, picked out by callsign, frequency and mode together. It is reachable
 * on two routes that accept any verb. The response adds no fields of its own.
 */
using System.Runtime.Serialization;
using ServiceStack;
namespace tortatra.cms.dto
{
    [DataContract]
    [Route ("/status/channel/delete")]
    [Route ("/channel/delete")]
    [Api ("Deletes an existing channel record.")]
    public class ChannelDelete : WebServiceRequest
    {
        [ApiMember (Name = "Callsign", Description = "Channel callsign (may include SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
        [DataMember (Order = 1)]
        public string Callsign { get; set; }

        [ApiMember (Name = "Frequency", Description = "channel frequency in hertz", ParameterType = "query", DataType = "double", IsRequired = true)]
        [DataMember (Order = 2)]
        public double Frequency { get; set; }

        /// <summary>
        /// Mode is part of the key, so one callsign and frequency can have several records that
        /// differ only by mode.
        /// </summary>
        [ApiMember (Name = "Mode", Description = "Number indicating mode the channel supports", ParameterType = "query", DataType = "integer", IsRequired = true)]
        [DataMember (Order = 3)]
        public int Mode { get; set; }

        public ChannelDelete ()
        {
        }
    }

    [DataContract]
    public class ChannelDeleteResponse : WebServiceResponse
    {
        public ChannelDeleteResponse ()
        {
        }
    }
}
