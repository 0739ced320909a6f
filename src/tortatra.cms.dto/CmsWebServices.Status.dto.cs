/*
 * Defines the request and response message types that a ServiceStack web service binds to HTTP
 * routes and serializes as data contracts. Each request class carries its URL paths in Route
 * attributes and its help text in Api and ApiMember attributes, and is paired with a response
 * class named with a Response suffix. Most requests derive from WebServiceRequest or
 * WebServiceRequestSecure, and most responses derive from WebServiceResponse. List-bearing
 * responses and records set their defaults in constructors, so a new instance already holds empty
 * lists, the PUBLIC service code, UTC timestamps or the current month.
 */
namespace tortatra.cms.dto {
	using ServiceStack;
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	/// <summary>
	/// An API request to delete all the channels for a particular callsign.
	/// </summary>
	[Route("/channel/delete/all")]
	[Api("Deletes all channel records for the specified callsign.")]
	[DataContract]
	public class ChannelDeleteAll : WebServiceRequest {

		/// <summary>
		/// The callsign is the only input. The matching response adds no members to
		/// WebServiceResponse.
		/// </summary>
		[ApiMemberAttribute(Name = "Callsign", Description = "Channel callsign (may include SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Callsign { get; set; }
	}

	/// <summary>
	/// Response to an API request to delete all the channels for a particular callsign.
	/// </summary>
	[DataContract]
	public class ChannelDeleteAllResponse : WebServiceResponse {
		// no additional properties, only the status code (from WebServiceResponse assuming success == ok);
	}

	/// <summary>
	/// Request to retrieve system status information
	/// </summary>
	[Route("/queue/status")]
	[Route("/systemStatus")]
	[Api("Returns queue status of the CMS handling the request. This request may take a long time to execute. The server must process several database queries.")]
	[DataContract]
	public class SystemStatus : WebServiceRequest {
	}

	/// <summary>
	/// Response to a request for system status information.
	/// </summary>
	[DataContract]
	public class SystemStatusResponse : WebServiceResponse {

		/// <summary>
		/// Every default here is set when the object is constructed. Timestamp is the UTC moment of
		/// construction. QueueCounts is a new instance with all seven counters at zero, so it is
		/// never null even before it is filled. DotNetVersion is the runtime version of the process
		/// building the response, which is the server's, as a dotted string. AvailableRam and
		/// WebServiceVersion stay null unless the handler sets them.
		/// </summary>
		public SystemStatusResponse() {
			this.Timestamp = DateTime.UtcNow; // UTC
			this.QueueCounts = new QueueCounts();
			this.DotNetVersion = Environment.Version.ToString();
		}

		/// <summary>
		/// DataMember Order fixes where each member appears in the serialized contract; members are
		/// written in ascending Order. Renumbering changes the wire layout for existing clients.
		/// </summary>
		[DataMember(Order = 1)]
		public DateTime Timestamp { get; set; }
		[DataMember(Order = 2)]
		public string AvailableRam { get; set; }
		[DataMember(Order = 3)]
		public QueueCounts QueueCounts { get; set; }
		[DataMember(Order = 4)]
		public string WebServiceVersion { get; set; }
		[DataMember(Order = 5)]
		public string DotNetVersion { get; set; }
	}

	/// <summary>
	/// Holds plain int counters with no constructor, so an unset count reads as 0. That value is
	/// the same as a genuinely empty queue.
	/// </summary>
	[DataContract]
	public class QueueCounts {
		/// <summary>
		/// Each counter is an independent int set by the handler; nothing here sums or relates
		/// them.
		/// </summary>
		[DataMember(Order = 1)]
		public int CmsQueueCount { get; set; }
		[DataMember(Order = 2)]
		public int RmsInboundCount { get; set; }
		[DataMember(Order = 3)]
		public int SmtpInboundCount { get; set; }
		[DataMember(Order = 4)]
		public int LinkActivityCount { get; set; }
		[DataMember(Order = 5)]
		public int SmtpQueueCount { get; set; }
		[DataMember(Order = 6)]
		public int RpQueueCount { get; set; }
		[DataMember(Order = 7)]
		public int PrQueueCount { get; set; }
	}

	/// <summary>
	/// Request to retrieve gateway statistics
	/// </summary>
	[Route("/gateway/stats")]
	[Route("/gatewayStats")]
	[Api("Returns an array of data structures showing connection statistics of the gateway.")]
	[DataContract]
	public class GatewayStats : WebServiceRequest {

		/// <summary>
		/// The only member that is required; the other two fall back to the defaults set in the
		/// constructor below.
		/// </summary>
		[DataMember(Order = 1)]
		[ApiMemberAttribute(Name = "Callsign", Description = "Gateway callsign (may include SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
		public string Callsign { get; set; }

		/// <summary>
		/// One string carries every service code; this type does not define how several codes are
		/// separated.
		/// </summary>
		[DataMember(Order = 2)]
		[ApiMemberAttribute(Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query", DataType = "string", IsRequired = false)]
		public string ServiceCodes { get; set; }

		[DataMember(Order = 3)]
		[ApiMemberAttribute(Name = "Period", Description = "Year and month - YYYYMM (default: current month)", ParameterType = "query", DataType = "string", IsRequired = false)]
		public string Period { get; set; }

		/// <summary>
		/// If the request object is built through this constructor, ServiceCodes starts as
		/// "PUBLIC". Period starts as the current UTC year and month in "yyyyMM" form: a four-digit
		/// year followed by a zero-padded two-digit month, so July gives the year digits and then
		/// "07". Values supplied by the caller then replace these defaults.
		/// </summary>
		public GatewayStats() : base() {
			this.ServiceCodes = "PUBLIC";
			this.Period = DateTime.UtcNow.ToString("yyyyMM");
		}
	}

	/// <summary>
	/// Response to a requets for gateway statistsics.
	/// </summary>
	[DataContract]
	public class GatewayStatsResponse : WebServiceResponse {
		/// <summary>
		/// Starts with an empty list, so a gateway with no statistics serializes as an empty array
		/// rather than null.
		/// </summary>
		public GatewayStatsResponse() {
			this.GatewayStats = new List<GatewayStatsRecord>();
		}

		[DataMember(Order = 1)]
		public List<GatewayStatsRecord> GatewayStats { get; set; }
	}

	[DataContract]
	public class GatewayStatsRecord {

		/// <summary>
		/// Timestamp defaults to the UTC moment the record is created, and ServiceCode to "PUBLIC".
		/// A record whose handler never overwrites them reports creation time and the PUBLIC code.
		/// </summary>
		public GatewayStatsRecord() {
			this.Timestamp = DateTime.UtcNow; // UTC
			this.ServiceCode = "PUBLIC";
		}

		[DataMember(Order = 1)]
		public DateTime Timestamp { get; set; }
		[DataMember(Order = 2)]
		public string Callsign { get; set; }
		[DataMember(Order = 3)]
		public string Period { get; set; }
		[DataMember(Order = 4)]
		public string Channel { get; set; }
		/// <summary>
		/// TcpIp through RobustPacket are per-mode int counts for one channel in one Period. They
		/// are separate fields with no total, so a caller wanting the sum must add them.
		/// </summary>
		[DataMember(Order = 5)]
		public int TcpIp { get; set; }
		[DataMember(Order = 6)]
		public int Packet { get; set; }
		[DataMember(Order = 7)]
		public int Pactor1 { get; set; }
		[DataMember(Order = 8)]
		public int Pactor2 { get; set; }
		[DataMember(Order = 9)]
		public int Pactor3 { get; set; }
		[DataMember(Order = 10)]
		public int Pactor4 { get; set; }
		[DataMember(Order = 11)]
		public int Winmor500 { get; set; }
		[DataMember(Order = 12)]
		public int Winmor1600 { get; set; }
		[DataMember(Order = 13)]
		public int RobustPacket { get; set; }
		/// <summary>
		/// Message counts in each direction, kept apart from the per-mode connection counts above.
		/// </summary>
		[DataMember(Order = 14)]
		public int MessagesIn { get; set; }
		[DataMember(Order = 15)]
		public int MessagesOut { get; set; }
		[DataMember(Order = 16)]
		public string ServiceCode { get; set; }
	}

	/// <summary>
	/// A request for operational channel listing.
	/// </summary>
	[Route("/sysopChannels")]
	[Route("/sysop/channels")]
	[Api("Returns an array of datastructures containing combined channel and sysop information. Maximum request frequency - 30 minutes.")]
	[DataContract]
	public class SysopChannelsList : WebServiceRequest {

		/// <summary>
		/// If the request is built through this constructor, it covers six hours of history, the
		/// AnyAll member of GatewayOperatingMode and the "PUBLIC" service code. IncludeUnauthorized
		/// is not set here and so stays false. Caller-supplied values replace these defaults.
		/// </summary>
		public SysopChannelsList() {
			this.HistoryHours = 6;
			this.OperatingMode = GatewayOperatingMode.AnyAll;
			this.ServiceCodes = "PUBLIC";
		}

		/// <summary>
		/// Hours of history to include in response.
		/// </summary>
		[ApiMemberAttribute(Name = "HistoryHours", Description = "Number of hours of history to include (default: 6)", ParameterType = "query,body", DataType = "integer", IsRequired = false)]
		[DataMember(Order = 1)]
		public int HistoryHours { get; set; }

		/// <summary>
		/// One of Packet, Pactor, Winmor, RobustPacket or AnyAll. Default is AnyAll.
		/// </summary>
		[ApiMemberAttribute(Name = "Mode", Description = "One of Packet, Pactor, Winmor, RobustPacket, or AnyAll (default: AnyAll)", ParameterType = "query,body", DataType = "GatewayOperatingMode", IsRequired = false)]
		[DataMember(Order = 2)]
		public GatewayOperatingMode OperatingMode { get; set; }

		/// <summary>
		/// Service codes. Default is PUBLIC.
		/// </summary>
		[ApiMemberAttribute(Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query,body", DataType = "string", IsRequired = false)]
		[DataMember(Order = 3)]
		public string ServiceCodes { get; set; }

		/// <summary>
		/// Include unauthorized channels in the results - default false.
		/// </summary>
		[ApiMemberAttribute(Name = "IncludeUnauthorized", Description = "Include informaiton for unauthorized gateways", ParameterType = "query,body", DataType = "string", IsRequired = false)]
		[DataMember(Order = 4)]
		public bool IncludeUnauthorized { get; set; }
	}

	/// <summary>
	/// A response for operational channel listing.
	/// </summary>
	[DataContract]
	public class SysopChannelsListResponse : WebServiceResponse {

		/// <summary>
		/// Chains to the base constructor, then starts ChannelList empty so an empty result
		/// serializes as an empty array.
		/// </summary>
		public SysopChannelsListResponse()
			: base() {
			this.ChannelList = new List<SysopChannelsRecord>();
		}

		[DataMember(Order = 1)]
		public List<SysopChannelsRecord> ChannelList { get; set; }
	}

	/// <summary>
	/// A combined channel and sysop record.
	/// </summary>
	[DataContract]
	public class SysopChannelsRecord {

		/// <summary>
		/// Timestamp has no default in this class. Without a value it serializes as
		/// DateTime.MinValue.
		/// </summary>
		[DataMember(Order = 1)]
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// Callsign and BaseCallsign are separate fields, so a record can carry both the full
		/// channel callsign and the base form.
		/// </summary>
		[DataMember(Order = 2)]
		public string Callsign { get; set; }
		[DataMember(Order = 3)]
		public string BaseCallsign { get; set; }
		[DataMember(Order = 4)]
		public string SysopName { get; set; }
		[DataMember(Order = 5)]
		public string StreetAddress1 { get; set; }
		[DataMember(Order = 6)]
		public string StreetAddress2 { get; set; }
		[DataMember(Order = 7)]
		public string City { get; set; }
		[DataMember(Order = 8)]
		public string State { get; set; }
		[DataMember(Order = 9)]
		public string Country { get; set; }
		[DataMember(Order = 10)]
		public string PostalCode { get; set; }
		[DataMember(Order = 11)]
		public string EMail { get; set; }
		[DataMember(Order = 12)]
		public string WebSite { get; set; }
		[DataMember(Order = 13)]
		public string Gridsquare { get; set; }
		/// <summary>
		/// Frequency, Mode and Baud are plain ints. Mode here is not the GatewayOperatingMode enum
		/// used by the request, so it carries whatever integer the handler stores.
		/// </summary>
		[DataMember(Order = 14)]
		public int Frequency { get; set; }
		[DataMember(Order = 15)]
		public int Mode { get; set; }
		[DataMember(Order = 16)]
		public int Baud { get; set; }
		[DataMember(Order = 17)]
		public string OperatingHours { get; set; }
		[DataMember(Order = 18)]
		public string ServiceCode { get; set; }
		/// <summary>
		/// Per-record flag that pairs with the request's IncludeUnauthorized switch, letting a
		/// caller tell authorized and unauthorized gateways apart in one list.
		/// </summary>
		[DataMember(Order = 19)]
		public bool GatewayAuthorized { get; set; }
	}

	/// <summary>
	/// A web service request for a list of password hashes.
	/// </summary>
	[Route("/passwords/list", "POST")]
	[Api("Returns a list of password hashes for use in validating client passwords off-air. Maximum request frequency - 15 minutes.")]
	[DataContract]
	public class PasswordsList : WebServiceRequestSecure {

		/// <summary>
		/// Derives from WebServiceRequestSecure rather than WebServiceRequestChallenged, so it
		/// carries its own Challenge phrase in the body instead of the Requestor/ChallengeResponse
		/// pair.
		/// </summary>
		[ApiMemberAttribute(Name = "Challenge", Description = "Challenge phrase", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Challenge { get; set; }

		/// <summary>
		/// True to get password hashes only for those accounts with secure logon enabled
		/// </summary>
		[ApiMemberAttribute(Name = "SecureLogonOnly", Description = "True to get passwords hashes only for those accounts with secure logon enabled", ParameterType = "body", DataType = "boolean", IsRequired = false)]
		[DataMember(Order = 2)]
		public bool SecureLogonOnly { get; set; }
	}

	/// <summary>
	/// A web service response for a PasswordList web service requets.
	/// </summary>
	[DataContract]
	public class PasswordsListResponse : WebServiceResponse {
		/// <summary>
		/// Starts with an empty list so a response with no matching accounts still carries an
		/// array.
		/// </summary>
		public PasswordsListResponse() {
			this.PasswordHash = new List<PasswordHashRecord>();
		}

		[DataMember(Order = 1)]
		public List<PasswordHashRecord> PasswordHash { get; set; }
	}

	/// <summary>
	/// A data record for a password hash.
	/// </summary>
	[DataContract]
	public class PasswordHashRecord {
		/// <summary>
		/// One callsign and its hash as strings; this class does no hashing or checking of its own.
		/// </summary>
		[DataMember(Order = 1)]
		public string Callsign { get; set; }
		[DataMember(Order = 2)]
		public string PasswordHash { get; set; }
	}

	/// <summary>
	/// A request to add a particular verion record for a callsign. When
	/// multiple records exist for a particular callsign only the most recent
	/// record is visible in the actual list of versions.
	/// </summary>
	[Route("/status/version/add")]
	[Route("/version/add")]
	[Api("Add/update a program version record. Version records should be sent at application startup and then no more often than once every 24 hours. Version records are valid for 30 days.")]
	[DataContract]
	public class VersionAdd : WebServiceRequest {

		/// <summary>
		/// If the request is built through this constructor, Comments starts as an empty string, so
		/// an omitted comment is sent as empty rather than null.
		/// </summary>
		public VersionAdd()
			: base() {
			this.Comments = string.Empty;
		}

		/// <summary>
		/// Unlike the channel requests, this callsign is documented as carrying no SSID.
		/// </summary>
		[ApiMemberAttribute(Name = "Callsign", Description = "Sysop callsign (no SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Callsign { get; set; }

		[ApiMemberAttribute(Name = "Program", Description = "Name of program (e.g., RMS Express)", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 2)]
		public string Program { get; set; }

		[ApiMemberAttribute(Name = "Version", Description = "Dotted version of the program (e.g., 1.2.3)", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 3)]
		public string Version { get; set; }

		/// <summary>
		/// The only optional member; its help text is empty.
		/// </summary>
		[ApiMemberAttribute(Name = "Comments", Description = "", ParameterType = "query", DataType = "string", IsRequired = false)]
		[DataMember(Order = 4)]
		public string Comments { get; set; }
	}

	/// <summary>
	/// Response to a request adding a version record.
	/// </summary>
	[DataContract]
	public class VersionAddResponse : WebServiceResponse {
		// no additional properties, properties in WebServiceReponse are all there is.
	}

	/// <summary>
	/// A request to delete a version record for a callsign. This is a no-op if
	/// the version record specified doesn't exist.
	/// </summary>
	[Route("/version/delete")]
	[Route("/status/version/delete")]
	[Api("Deletes an existing program version record for a specific callsign.")]
	[DataContract]
	public class VersionDelete : WebServiceRequest {

		/// <summary>
		/// Callsign and Program together name the record to delete; no version is given, so the
		/// record is matched without one.
		/// </summary>
		[ApiMemberAttribute(Name = "Callsign", Description = "Sysop callsign (no SSID)", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Callsign { get; set; }

		[ApiMemberAttribute(Name = "Program", Description = "Name of program (e.g., RMS Express)", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 2)]
		public string Program { get; set; }
	}

	/// <summary>
	/// A response to a request to delete a versio record.
	/// </summary>
	[DataContract]
	public class VersionDeleteResponse : WebServiceResponse {
		// the response only has a status code
	}

	/// <summary>
	/// A request to list versioning information.
	/// </summary>
	[Route("/version/list")]
	[Api("Returns a list of programs used by clients and their versions. If Program is speciifed the results will be for that particular program only. Maximum request frequency - 30 minutes.")]
	[DataContract]
	public class VersionList : WebServiceRequest {

		/// <summary>
		/// Optional. The help text says leaving it unset returns every program.
		/// </summary>
		[ApiMemberAttribute(Name = "Program", Description = "Name of program (e.g., RMS Packet)", ParameterType = "query", DataType = "string", IsRequired = false)]
		[DataMember(Order = 1)]
		public string Program { get; set; }
	}

	/// <summary>
	/// A response to a version list request.
	/// </summary>
	[DataContract]
	public class VersionListResponse : WebServiceResponse {
		/// <summary>
		/// Starts with an empty list so an empty result serializes as an empty array.
		/// </summary>
		public VersionListResponse() {
			this.VersionList = new List<VersionRecord>();
		}

		[DataMember(Order = 1)]
		public List<VersionRecord> VersionList { get; set; }
	}

	/// <summary>
	/// Mirrors the VersionAdd fields plus a Timestamp. Unlike GatewayStatsRecord, it has no
	/// constructor, so Timestamp is DateTime.MinValue unless set.
	/// </summary>
	[DataContract]
	public class VersionRecord {
		[DataMember(Order = 1)]
		public DateTime Timestamp { get; set; }
		[DataMember(Order = 2)]
		public string Callsign { get; set; }
		[DataMember(Order = 3)]
		public string Program { get; set; }
		[DataMember(Order = 4)]
		public string Version { get; set; }
		[DataMember(Order = 5)]
		public string Comments { get; set; }
	}

	/// <summary>
	/// A request to ping the CMS. Proves internet connectivity if nothing else.
	/// </summary>
	[Route("/ping")]
	[DataContract]
	public class Ping : WebServiceRequest {
		//no members
	}

	/// <summary>
	/// Response to a ping request.
	/// </summary>
	[DataContract]
	public class PingResponse : WebServiceResponse {
		/// <summary>
		/// The only member the response adds to WebServiceResponse; a ping carries no request data.
		/// </summary>
		[DataMember(Order = 1)]
		public string SiteName { get; set; }
	}

	/// <summary>
	/// MPS requests use WebServiceRequestSecure and name the acting station in Requester,
	/// separately from the Callsign the record is about.
	/// </summary>
	[Route("/mps/add")]
	[Api("Adds an entry to the MPS table. If the combination of callsign and mpsCallsign already exist only the timestamp is updated.")]
	[DataContract]
	public class MessagePickupStationAdd : WebServiceRequestSecure {

		[ApiMemberAttribute(Name = "Requester", Description = "Callsign of requestor", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Requester { get; set; }

		[ApiMemberAttribute(Name = "Callsign", Description = "Station callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 2)]
		public string Callsign { get; set; }

		/// <summary>
		/// The help text says an existing Callsign and MpsCallsign pair only has its timestamp
		/// updated, so the pair acts as the record's key.
		/// </summary>
		[ApiMemberAttribute(Name = "MpsCallsign", Description = "MPS callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 3)]
		public string MpsCallsign { get; set; }
	}

	/// <summary>
	/// Adds no members; outcome is reported through WebServiceResponse alone.
	/// </summary>
	[DataContract]
	public class MessagePickupStationAddResponse : WebServiceResponse {
		// no members
	}

	/// <summary>
	/// Same Requester and Callsign pair as the add request, without MpsCallsign, so every MPS entry
	/// of that callsign is returned.
	/// </summary>
	[Route("/mps/get")]
	[Api("Returns all MPS records for this callsign.")]
	[DataContract]
	public class MessagePickupStationGet : WebServiceRequestSecure {
		[ApiMemberAttribute(Name = "Requester", Description = "Callsign of requestor", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Requester { get; set; }

		[ApiMemberAttribute(Name = "Callsign", Description = "Station callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 2)]
		public string Callsign { get; set; }
	}

	[DataContract]
	public class MessagePickupStationGetResponse : WebServiceResponse {
		/// <summary>
		/// Starts with an empty list so a callsign with no MPS entries yields an empty array.
		/// </summary>
		public MessagePickupStationGetResponse() {
			this.MpsList = new List<MessagePickupStationRecord>();
		}

		[DataMember(Order = 1)]
		public List<MessagePickupStationRecord> MpsList { get; set; }
	}

	/// <summary>
	/// Takes only Requester, since the help text says every MPS record is returned.
	/// </summary>
	[Route("/mps/list")]
	[Api("Returns all MPS records. Maximum request frequency - 30 minutes.")]
	[DataContract]
	public class MessagePickupStationList : WebServiceRequestSecure {

		[ApiMemberAttribute(Name = "Requester", Description = "Callsign of requestor", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Requester { get; set; }
	}

	[DataContract]
	public class MessagePickupStationListResponse : WebServiceResponse {
		/// <summary>
		/// Starts with an empty list, the same way as the per-callsign response.
		/// </summary>
		public MessagePickupStationListResponse() {
			this.MpsList = new List<MessagePickupStationRecord>();
		}
		[DataMember(Order = 1)]
		public List<MessagePickupStationRecord> MpsList { get; set; }
	}

	/// <summary>
	/// Deletes by Callsign alone; no MpsCallsign is given, so one request removes all of that
	/// station's entries.
	/// </summary>
	[Route("/mps/delete")]
	[Api("Deletes all MPS records for this callsign.")]
	[DataContract]
	public class MessagePickupStationDelete : WebServiceRequestSecure {

		[ApiMemberAttribute(Name = "Requester", Description = "Callsign of requestor", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Requester { get; set; }

		[ApiMemberAttribute(Name = "Callsign", Description = "Station callsign", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 2)]
		public string Callsign { get; set; }
	}

	/// <summary>
	/// Adds no members; outcome is reported through WebServiceResponse alone.
	/// </summary>
	[DataContract]
	public class MessagePickupStationDeleteResponse : WebServiceResponse {
		// no members
	}

	/// <summary>
	/// Shared by the get and list responses. It has no constructor, so Timestamp is
	/// DateTime.MinValue unless the handler sets it.
	/// </summary>
	[DataContract]
	public class MessagePickupStationRecord {

		[DataMember(Order = 1)]
		public DateTime Timestamp { get; set; }
		[DataMember(Order = 2)]
		public string Callsign { get; set; }
		[DataMember(Order = 3)]
		public string MpsCallsign { get; set; }
	}

	/// <summary>
	/// Base request for a web service request that uses a challenge-response technique to prevent
	/// replay attacks. A response to a challenge is considered valid for a certain period of time.
	/// Multiple requests can be made using this response in the challenge period.
	/// </summary>
	[DataContract]
	public class WebServiceRequestChallenged : WebServiceRequestSecure {

		/// <summary>
		/// Named Requestor, while the MPS requests use Requester. Member names become wire names,
		/// so these are two different fields to a client.
		/// </summary>
		[ApiMemberAttribute(Name = "Requestor", Description = "Callsign of requestor", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 98)]
		public string Requestor { get; set; }

		/// <summary>
		/// The response to the challenge returned by the /challenge web service.
		/// </summary>
		[ApiMemberAttribute(Name = "ChallengeResponse", Description = "Response to challenge received previously. See /challenge API", ParameterType = "body", DataType = "string", IsRequired = true)]
		[DataMember(Order = 99)]
		public string ChallengeResponse { get; set; }
	}

	/// <summary>
	/// A request to retrieve a challenge code to be user for some requests, notably those that manipulate
	/// a user's MPS list.
	/// </summary>
	[Route("/challengeRequest/get")]
	[Route("/challengeRequest")]
	[Api("Returns a challenge code that must be applied to the password belonging to 'callsign' to produce a valid response code. This response code must be submitted for special web service requests. This challenge is only valid for a short period of time -- usually less than a minute. The response will include both the challenge code and the server name that future requests using the response to the challenge must use.")]
	[DataContract]
	public class ChallengeRequest {
		/// <summary>
		/// Derives from no base class, unlike the other requests here, so it carries only this
		/// callsign and none of the base request members.
		/// </summary>
		[ApiMemberAttribute(Name = "Callsign", Description = "Callsign", ParameterType = "query", DataType = "string", IsRequired = true)]
		[DataMember(Order = 1)]
		public string Callsign { get; set; }
	}

	/// <summary>
	/// The response to a request for a challenge code.
	/// </summary>
	[DataContract]
	public class ChallengeRequestResponse {

		/// <summary>
		/// Per the help text, the client applies Challenge to its password and must send later
		/// challenged requests to the server named in CmsName.
		/// </summary>
		[DataMember(Order = 1)]
		public string Challenge { get; set; }
		[DataMember(Order = 2)]
		public string CmsName { get; set; }
	}

	/// <summary>
	/// A request for Activity Summary information, such as bytes transferred and number of connections made.
	/// </summary>
	[Route("/activitySummary/get")]
	[Api("Returns the system activity summary for the specificed period.")]
	[DataContract]
	public class ActivitySummaryGet : WebServiceRequest {
		/// <summary>
		/// Optional; the help text says the current year and month apply when it is left out. No
		/// constructor fills it here, unlike GatewayStats.
		/// </summary>
		[ApiMemberAttribute(Name = "Period", Description = "Specific period (YYYYMM)  default: Current year/month", ParameterType = "query", DataType = "string", IsRequired = false)]
		[DataMember(Order = 1)]
		public string Period { get; set; }
	}

	/// <summary>
	/// Response for a request for activity summary information.
	/// </summary>
	[DataContract]
	public class ActivitySummaryGetResponse : WebServiceResponse {
		/// <summary>
		/// Period in the response is its own member, separate from the request's Period.
		/// </summary>
		[DataMember(Order = 1)]
		public string Period { get; set; }
		/// <summary>
		/// Received and sent totals are kept as separate int pairs per path: packet, APRS and web.
		/// </summary>
		[DataMember(Order = 2)]
		public int TotalReceivedPacket { get; set; }
		[DataMember(Order = 3)]
		public int TotalSentPacket { get; set; }
		[DataMember(Order = 4)]
		public int TotalReceivedAprs { get; set; }
		[DataMember(Order = 5)]
		public int TotalSentAprs { get; set; }
		[DataMember(Order = 6)]
		public int TotalReceivedWeb { get; set; }
		[DataMember(Order = 7)]
		public int TotalSentWeb { get; set; }
		/// <summary>
		/// P1 through RobustPacket are per-mode connection counts for the period, with no combined
		/// total.
		/// </summary>
		[DataMember(Order = 8)]
		public int P1Connections { get; set; }
		[DataMember(Order = 9)]
		public int P2Connections { get; set; }
		[DataMember(Order = 10)]
		public int P3Connections { get; set; }
		[DataMember(Order = 11)]
		public int P4Connections { get; set; }
		[DataMember(Order = 12)]
		public int Winmor500Connections { get; set; }
		[DataMember(Order = 13)]
		public int Winmor1600Connections { get; set; }
		[DataMember(Order = 14)]
		public int RobustPacketConnections { get; set; }
		/// <summary>
		/// HF message counts, in each direction.
		/// </summary>
		[DataMember(Order = 15)]
		public int HfMessagesReveived { get; set; }
		[DataMember(Order = 16)]
		public int HfMessagesSent { get; set; }
		/// <summary>
		/// HF byte count received, held in an int like the other counters.
		/// </summary>
		[DataMember(Order = 17)]
		public int HfBytesReveived { get; set; }
		[DataMember(Order = 18)]
		public int HfBytesSent { get; set; }
	}
}
