/*
 * Contracts for three ways of sending a message, all POST-only and all derived from
 * WebServiceRequestSecure. MessageSend takes a complete email with its headers as one string.
 * MessageSendText assembles one from a sender, subject, recipient lists, body and attachments.
 * MessageSendSimple takes one sender, one recipient and a plain body. Each request has a response
 * type that carries the ID of the posted message. Per the member descriptions, callers may supply
 * MessageId on the first two, and otherwise the service creates one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace tortatra.cms.dto
{
    [Api("Sends a message. If successfully posted the message ID is returned with the response.")]
    [Route("/message/send", "POST")]
    [DataContract]
    public class MessageSend : WebServiceRequestSecure
    {
        /// <summary>
        /// Optional. When it is left empty the service creates an ID, and the response's MessageId
        /// reports the ID for the posted message.
        /// </summary>
        [DataMember(Order = 1)]
        [ApiMember(Name="MessageId", Description="The ID of the message. One will be created if not provided", ParameterType="body", DataType="string", IsRequired=false)]
        public string MessageId { get; set; }

        /// <summary>
        /// This request has no separate sender or recipient fields, so addressing has to be carried
        /// in the headers inside this string.
        /// </summary>
        [ApiMember(Name="Message", Description="The full email message (headers and body)", ParameterType="body", DataType="string", IsRequired=true)]
        [DataMember(Order = 2)]
        public string Message { get; set; }
    }

    [DataContract]
    public class MessageSendResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public string MessageId { get; set; }
    }

    [Api("Sends a simple text message (attachments possible). If successfully posted the message ID is returned in the response.")]
    [Route("/message/send/text", "POST")]
    [DataContract]
    public class MessageSendText : WebServiceRequestSecure
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "MessageId", Description = "The ID of the message. One will be created if not provided", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string MessageId { get; set; }

        [DataMember(Order = 2)]
        [ApiMember(Name = "Sender", Description = "Email address of sender", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Sender { get; set; }

        [DataMember(Order = 3)]
        [ApiMember(Name = "Subject", Description = "Message subject", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Subject { get; set; }

        /// <summary>
        /// Marked required and meant to hold at least one address, while CcAddresses may stay
        /// empty.
        /// </summary>
        [DataMember(Order = 4)]
        [ApiMember(Name = "ToAddresses", Description = "One or more recipient email addresses", ParameterType = "body", DataType = "string list", IsRequired = true)]
        public List<string> ToAddresses { get; set; }

        [DataMember(Order = 5)]
        [ApiMember(Name = "CcAddresses", Description = "Zero or more recipient cc email addresses", ParameterType = "body", DataType = "string list", IsRequired = false)]
        public List<string> CcAddresses { get; set; }

        [DataMember(Order = 6)]
        [ApiMember(Name = "Body", Description = "Body of the message", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string Body { get; set; }

        [DataMember(Order = 7)]
        [ApiMember(Name = "Attachments", Description = "Zero of more attachment records", ParameterType = "body", DataType = "Attachment", IsRequired = false)]
        public List<Attachment> Attachments { get; set; }

        /// <summary>
        /// The three lists start empty so callers can Add entries directly, and a message with no
        /// attachments or copies sends empty lists instead of null.
        /// </summary>
        public MessageSendText()
        {
            Attachments = new List<Attachment>();
            ToAddresses = new List<string>();
            CcAddresses = new List<string>();
        }
    }

    /// <summary>
    /// One file per entry: FileName names it and Image holds its raw bytes. Order starts at 0 here,
    /// which only places FileName before Image.
    /// </summary>
    [DataContract]
    public class Attachment
    {
        [DataMember(Order = 0)]
        public string FileName { get; set; }

        [DataMember(Order = 1)]
        public byte[] Image { get; set; }
    }

    [DataContract]
    public class MessageSendTextResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// Handles a single recipient only, because To is a string rather than a list. From may be a
    /// callsign instead of an email address.
    /// </summary>
    [Api("Sends a plain text message to a single recipient. If successfully posted the message ID is returned in the response.")]
    [Route("/message/send/simple", "POST")]
    [DataContract]
    public class MessageSendSimple : WebServiceRequestSecure
    {
        [DataMember(Order = 1)]
        [ApiMember(Name = "From", Description = "Sender's callsign or email address", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string From { get; set; }

        [ApiMember(Name = "Subject", Description = "Subject of the message", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember(Order = 2)]
        public string Subject { get; set; }

        [DataMember(Order = 3)]
        [ApiMember(Name = "To", Description = "Email address (or callsign) of recipient", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string To { get; set; }

        [ApiMember(Name = "Body", Description = "Body of message", ParameterType = "body", DataType = "string", IsRequired = true)]
        [DataMember(Order = 4)]
        public string Body { get; set; }
    }

    [DataContract]
    public class MessageSendSimpleResponse : WebServiceResponse
    {
        [DataMember(Order = 1)]
        public string MessageId { get; set; }
    }
}
