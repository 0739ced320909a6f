/*
 * Carries no data beyond what WebServiceResponse provides.
 */
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class RadioNetworkParamsAddResponse : WebServiceResponse
    {
    }
}
