/*
 * Contracts for working with stored messages by ID: fetching one, deleting one, listing what is
 * pending for an account, and testing whether an ID exists. Every request is POST-only and derives
 * from WebServiceRequestSecure, and MessageGet and MessageDelete each accept two routes. The
 * responses carry the message text, a list of MessageListRecord summaries, a boolean, or, for
 * deletion, nothing beyond the base response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api("Gets a specific email message identified be MessageId.")]
    [Route("/message/get", "POST")]
    [Route("/message/read", "POST")]
    [DataContract]
    public class MessageGet : WebServiceRequestSecure
    {
        /// <summary>
        /// Identifies who is reading, and is sent alongside the MessageId being fetched.
        /// </summary>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Callsign of the requester", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        [DataMember(Order = 2)]
        [ApiMember(Name="MessageId", Description="The ID of the message", ParameterType="body", DataType="string", IsRequired=true)]
        public string MessageId { get; set; }
    }

    [DataContract]
    public class MessageGetResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public string MessageId { get; set; }

        [DataMember(Order = 2)]
        public string Message { get; set; }
    }

    /// <summary>
    /// Per its description, deletion marks the message as forwarded rather than removing it, and
    /// the response carries no fields of its own.
    /// </summary>
    [Api("Deletes (marks as forwarded) a specific email message identified be MessageId.")]
    [Route("/message/delete", "POST")]
    [Route("/message/kill", "POST")]
    [DataContract]
    public class MessageDelete : WebServiceRequestSecure
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="MessageId", Description="The ID of the message", ParameterType="body", DataType="string", IsRequired=true)]
        public string MessageId { get; set; }
    }

    [DataContract]
    public class MessageDeleteResponse : WebServiceResponse
    {
    }

    [Api("Returns a list of all messages pending for this account.")]
    [Route("/message/list", "POST")]
    [DataContract]
    public class MessageList : WebServiceRequestSecure
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="AccountName", Description="The account name. Usually a callsign or tactical account name.", ParameterType="body", DataType="string", IsRequired=true)]
        public string AccountName { get; set; }
    }

    [DataContract]
    public class MessageListResponse : WebServiceResponse
    {
        [DataMember(Order=1)]
        public List<MessageListRecord> Messages{ get; set; }

        /// <summary>
        /// Starts with an empty list so an account with nothing pending gets zero records rather
        /// than null.
        /// </summary>
        public MessageListResponse() : base()
        {
            Messages = new List<MessageListRecord>();
        }
    }

    /// <summary>
    /// A summary without the body. Size and Attachments are integers, so Attachments is a count and
    /// not the attachment data.
    /// </summary>
    [DataContract]
    public class MessageListRecord
    {
        [DataMember(Order=1)]
        public string MessageId{ get; set; }

        [DataMember(Order=2)]
        public string Sender{ get; set; }

        [DataMember(Order=3)]
        public string Subject{ get; set; }

        [DataMember(Order=4)]
        public int Size{ get; set; }

        [DataMember(Order=5)]
        public int Attachments{ get; set; }
    }

    [Api("Returns a list of all messages pending for this account.")]
    [Route("/message/exists", "POST")]
    [DataContract]
    public class MessageExists : WebServiceRequestSecure
    {
        [DataMember(Order = 1)]
        [ApiMember(Name="MessageId", Description="The ID of the message", ParameterType="body", DataType="string", IsRequired=true)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// Exists reports whether the given MessageId was found. The request carries no account or
    /// callsign field.
    /// </summary>
    [DataContract]
    public class MessageExistsResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public bool Exists { get; set; }
    }
}
