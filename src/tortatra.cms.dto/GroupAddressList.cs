/*
 * Parameterless request on /groupAddress/list that asks for every group address record at once.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/groupAddress/list")]
    [DataContract]
    [Api(Description = "Returns the complete list of group address records. Maximum request frequency - 30 minutes.")]
    public class GroupAddressList : WebServiceRequest
    {
    }
}
