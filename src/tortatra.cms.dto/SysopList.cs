/*
 * Parameterless request for every sysop record, documented as limited to once per 30 minutes.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Route("/sysop/list")]
    [DataContract]
    [Api(Description="Returns a list of all sysop records. Maximum request frequency - 30 minutes.")]
    public class SysopList : WebServiceRequest
    {
    }
}
