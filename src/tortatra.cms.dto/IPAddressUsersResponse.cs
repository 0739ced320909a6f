/*
 * Response holding plain callsign strings. The constructor creates the list empty, so a new
 * response never carries null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class IPAddressUsersResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public List<string> Callsigns { get; set; }

        public IPAddressUsersResponse()
        {
            Callsigns = new List<string>();
        }
    }
}
