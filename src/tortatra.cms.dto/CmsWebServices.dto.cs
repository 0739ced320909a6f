namespace tortatra.cms.dto
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using ServiceStack;
	
	[DataContract]
	public class WebServiceResponse
	{
        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        /// <value>
        /// 0 means no error, anything else is an error.
        /// </value>
        [DataMember(Order = 101)]
        public int ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// This field is only meaningful if the error code is non zero.
        /// </value>
        [DataMember(Order = 102)]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the name of the server.
        /// </summary>
        /// <value>
        /// The name of the server.
        /// </value>
        [DataMember(Order = 103)]
        public string ServerName { get; set; }

        public WebServiceResponse()
        {
            ServerName = System.Environment.MachineName.ToUpper();
        }
	}

    [DataContract]
    public class WebServiceRequest
    {
    }

    #region Misc
    [Api("Returns a formatted gateway listing (to be saved as a text file). Maximum request frequency - 5 minutes.")]
    [Route("/gateway/listing")]
    [Route("/gatewayListing")]
    [DataContract]
    public class GatewayListing : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the service codes.
        /// </summary>
        /// <value>
        /// The service codes.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name = "ServiceCodes", Description = "One or more service codes (default: PUBLIC)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string ServiceCodes { get; set; }

        /// <summary>
        /// Gets or sets the number of hours of history.
        /// </summary>
        /// <value>
        /// The number of hours of history.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name = "HistoryHours", Description = "Number of hours of history to include (default: 6)", ParameterType = "query", DataType = "integer", IsRequired = false)]
        public int HistoryHours { get; set; }

        /// <summary>
        /// Gets or sets the type of the list.
        /// </summary>
        /// <value>
        /// The type of the list.
        /// </value>
        [DataMember(Order = 3)]
        [ApiMember(Name = "ListingType", Description = "The type of listing - Packet, Pactor, Winmor, RobustPacket, or Airmail (default: Pactor)", ParameterType = "query", DataType = "GatewayListingType", IsRequired = false)]
        public GatewayListingType ListingType { get; set; }

        public GatewayListing()
        {
            ServiceCodes = "PUBLIC";
            HistoryHours = 6;
            ListingType = GatewayListingType.Pactor;
        }
    }

    [DataContract]
    public class GatewayListingResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the listing.
        /// </summary>
        /// <value>
        /// The listing.
        /// </value>
        [DataMember(Order = 1)]
        public string Listing { get; set; }
    }
    #endregion
    #region Program Version
    [Api("Returns a data structures containing the most recevnt version for each program. Maximum request frequency - 30 minutes.")]
    [DataContract]
    [Route("/program/versions/latest")]
    public class ProgramVersionsLatest : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the type of the user.
        /// </summary>
        /// <value>
        /// The type of the user.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name = "UserType", Description = "One of Client, Sysop, or AnyAll (default: AnyAll)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public UserType UserType { get; set; }

        public ProgramVersionsLatest()
        {
            UserType = tortatra.cms.dto.UserType.AnyAll;
        }
    }

    [DataContract]
    public class ProgramVersionsLatestResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the program version list.
        /// </summary>
        /// <value>
        /// The program version list.
        /// </value>
        [DataMember(Order = 1)]
        public List<LatestProgramVersionRecord> ProgramVersionList { get; set; }

        public ProgramVersionsLatestResponse()
        {
            ProgramVersionList = new List<LatestProgramVersionRecord>();
        }
    }

    [DataContract]
    public class LatestProgramVersionRecord
    {
        /// <summary>
        /// Gets or sets the name of the program.
        /// </summary>
        /// <value>
        /// The name of the program.
        /// </value>
        [DataMember(Order = 1)]
        public string Program { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [DataMember(Order = 2)]
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the type of the user.
        /// </summary>
        /// <value>
        /// The type of the user.
        /// </value>
        [DataMember(Order = 3)]
        public UserType UserType { get; set; }

        public LatestProgramVersionRecord(string program, string version, UserType userType)
        {
            Program = program;
            Version = version;
            UserType = userType;
        }
    }

    [Api("Returns a data structures containing version information for all reporting programs. Maximum request frequency - 30 minutes.")]
    [DataContract]
    [Route("/program/versions")]
    public class ProgramVersions : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the type of the user.
        /// </summary>
        /// <value>
        /// The type of the user.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name = "UserType", Description = "One of Client, Sysop, or AnyAll (default: AnyAll)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public UserType UserType { get; set; }

        public ProgramVersions()
        {
            UserType = tortatra.cms.dto.UserType.AnyAll;
        }
    }

    [DataContract]
    public class ProgramVersionsResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the program version list.
        /// </summary>
        /// <value>
        /// The program version list.
        /// </value>
        [DataMember(Order = 1)]
        public List<ProgramVersionRecord> ProgramVersionList { get; set; }

        public ProgramVersionsResponse()
        {
            ProgramVersionList = new List<ProgramVersionRecord>();
        }
    }

    [DataContract]
    public class ProgramVersionRecord
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the name of the program.
        /// </summary>
        /// <value>
        /// The name of the program.
        /// </value>
        [DataMember(Order = 2)]
        public string Program { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [DataMember(Order = 3)]
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the current version.
        /// </summary>
        /// <value>
        /// The current version.
        /// </value>
        [DataMember(Order = 4)]
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Gets or sets the version type.
        /// </summary>
        /// <value>
        /// The version type - client or sysop.
        /// </value>
        [DataMember(Order = 5)]
        public UserType UserType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [update needed].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [update needed]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 6)]
        public bool UpdateNeeded { get; set; }
    }
    #endregion
    #region Email Alias
    [Api("Adds an email alias record.")]
    [DataContract]
    [Route("/emailAlias/add")]
    public class EmailAliasAdd : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>
        /// The alias.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="Alias", Description="Alias name", ParameterType="body", DataType="string", IsRequired=true)]
        public string Alias { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        [DataMember(Order = 3)]
        [ApiMember(Name="Address", Description="Email address for alias", ParameterType="body", DataType="string", IsRequired=true)]
        public string Address { get; set; }
    }

    [DataContract]
    public class EmailAliasAddResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Deletes the specificed an email alias record.")]
    [DataContract]
    [Route("/emailAlias/delete")]
    public class EmailAliasDelete : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>
        /// The alias.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="Alias", Description="Alias name", ParameterType="body", DataType="string", IsRequired=true)]
        public string Alias { get; set; }
    }

    [DataContract]
    public class EmailAliasDeleteResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Returns the email address for the specified alias.")]
    [DataContract]
    [Route("/emailAlias/get")]
    public class EmailAliasGet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>
        /// The alias.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="Alias", Description="Alias name", ParameterType="body", DataType="string", IsRequired=true)]
        public string Alias { get; set; }
    }

    [DataContract]
    public class EmailAliasGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        [DataMember(Order = 1)]
        public string Address { get; set; }
    }

    [Api("Returns a list of all elail aliases. Maximum request frequency - 5 minutes.")]
    [DataContract]
    [Route("/emailAlias/list")]
    public class EmailAliasList : WebServiceRequest
    {
    }

    [DataContract]
    public class EmailAliasListResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the alias list.
        /// </summary>
        /// <value>
        /// The alias list.
        /// </value>
        [DataMember(Order = 1)]
        public List<EmailAliasRecord> AliasList { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAliasListResponse"/> class.
        /// </summary>
        public EmailAliasListResponse()
        {
            AliasList = new List<EmailAliasRecord>();
        }
    }

    [DataContract]
    public class EmailAliasRecord
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>
        /// The alias.
        /// </value>
        [DataMember(Order = 2)]
        public string Alias { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        [DataMember(Order = 3)]
        public string Address { get; set; }
    }
    #endregion
    #region Account
    [DataContract]
    public class WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the web service access code.
        /// </summary>
        /// <value>
        /// The web service access code.
        /// </value>
        [DataMember(Order = 0)]
        [ApiMember(Name = "WebServiceAccessCode", Description = "Access code that allows use of this web service", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string WebServiceAccessCode { get; set; }
    }

    [Api("Adds a new callsign account.")]
    [DataContract]
    [Route("/account/add", "POST")]
    public class AccountAdd : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="Password", Description="Account password", ParameterType="body", DataType="string", IsRequired=false)]
        public string Password { get; set; }
    }

    [DataContract]
    public class AccountAddResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Removes a callsign account and all references to it.")]
    [DataContract]
    [Route("/account/remove", "POST")]
    public class AccountRemove : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountRemoveResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Determines if the specified callsign or tactical account exists in the Tortatra system.")]
    [DataContract]
    [Route("/account/exists")]
    public class AccountExists : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign or tactical", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountExistsResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether the callsign exists.
        /// </summary>
        /// <value>
        ///   <c>true</c> if exists; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 1)]
        public bool CallsignExists { get; set; }
    }

    [Api("Returns the password associated with Callsign (if any).")]
    [DataContract]
    [Route("/account/password/get", "POST")]
    public class AccountPasswordGet : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountPasswordGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [DataMember(Order = 1)]
        public string Password { get; set; }
    }

    [Api("Sets the password for Callsign.")]
    [DataContract]
    [Route("/account/password/set", "POST")]
    public class AccountPasswordSet : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="Password", Description="Account password", ParameterType="body", DataType="string", IsRequired=true)]
        public string Password { get; set; }
    }

    [DataContract]
    public class AccountPasswordSetResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Causes the password to be emailed to the recovery address (or the Tortatra address if no recovery address).")]
    [DataContract]
    [Route("/account/password/send")]
    public class AccountPasswordSend : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountPasswordSendResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the response message.
        /// </summary>
        /// <value>
        /// The response message.
        /// </value>
        [DataMember(Order = 1)]
        public string ResponseMessage { get; set; }
    }

    [Api("Verifies Password is correct for Callsign.")]
    [DataContract]
    [Route("/account/password/validate", "POST")]
    public class AccountPasswordValidate : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="Password", Description="Account password", ParameterType="body", DataType="string", IsRequired=true)]
        public string Password { get; set; }
    }

    [DataContract]
    public class AccountPasswordValidateResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AccountPasswordValidateResponse"/> is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if valid; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 1)]
        public bool IsValid { get; set; }
    }

    [DataContract]
    public class AccountPasswordListResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the passwords.
        /// </summary>
        /// <value>
        /// The passwords.
        /// </value>
        [DataMember(Order = 1)]
        public List<PasswordRecord> Passwords { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountPasswordListResponse"/> class.
        /// </summary>
        public AccountPasswordListResponse()
        {
            Passwords = new List<PasswordRecord>();
        }
    }

    [DataContract]
    public class PasswordRecord
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [DataMember(Order = 2)]
        public string Password { get; set; }
    }
    #endregion
    #region Account accessors
    [Api("Gets the state of the no purge setting.")]
    [DataContract]
    [Route("/account/noPurge/get")]
    public class AccountNoPurgeGet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountNoPurgeGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether [no purge].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [no purge]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 1)]
        public bool NoPurge { get; set; }
    }

    [Api("Sets the state of the no purge setting.")]
    [DataContract]
    [Route("/account/noPurge/set")]
    public class AccountNoPurgeSet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [no purge].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [no purge]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="NoPurge", Description="No purge flag", ParameterType="query", DataType="string", IsRequired=true)]
        public bool NoPurge { get; set; }
    }

    [DataContract]
    public class AccountNoPurgeSetResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Gets the state of the gateway access setting.")]
    [DataContract]
    [Route("/account/gatewayAccess/get")]
    public class AccountGatewayAccessGet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountGatewayAccessGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether [gateway access].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [gateway access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 1)]
        public bool GatewayAccess { get; set; }
    }

    [Api("Sets the state of the gateway access setting.")]
    [DataContract]
    [Route("/account/gatewayAccess/set")]
    public class AccountGatewayAccessSet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [gateway access].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [gateway access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="GatewayAccess", Description="Controls who can act as a Tortatra gateway", ParameterType="query", DataType="boolean", IsRequired=true)]
        public bool GatewayAccess { get; set; }
    }

    [DataContract]
    public class AccountGatewayAccessSetResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Gets a list of all gateway authorized callsigns. Maximum request frequency - 5 minutes.")]
    [DataContract]
    [Route("/account/gatewayAccess/list")]
    public class AccountGatewayAccessList : WebServiceRequest
    {
    }

    [DataContract]
    public class AccountGatewayAccessListResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the list of gateway authorized callsigns.
        /// </summary>
        /// <value>
        /// The list of gateway authorized callsigns.
        /// </value>
        [DataMember(Order = 1)]
        public List<string> GatewayAuthorized { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountGatewayAccessListResponse"/> class.
        /// </summary>
        public AccountGatewayAccessListResponse()
        {
            GatewayAuthorized = new List<string>();
        }
    }

    [Api("Gets the recovery email address.")]
    [DataContract]
    [Route("/account/password/recovery/email/get", "POST")]
    public class AccountPasswordRecoveryEmailGet : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountPasswordRecoveryEmailGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the recovery email.
        /// </summary>
        /// <value>
        /// The recovery email.
        /// </value>
        [DataMember(Order = 1)]
        public string RecoveryEmail { get; set; }
    }

    [Api("Sets the recovery email address.")]
    [DataContract]
    [Route("/account/password/recovery/email/set", "POST")]
    public class AccountPasswordRecoveryEmailSet : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>
        /// The name of the account.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets the recovery email.
        /// </summary>
        /// <value>
        /// The recovery email.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name="RecoveryEmail", Description="Email address to use for password recovery", ParameterType="body", DataType="string", IsRequired=true)]
        public string RecoveryEmail { get; set; }
    }

    [DataContract]
    public class AccountPasswordRecoveryEmailSetResponse : WebServiceResponse
    {
        // No data required
    }

    [Api("Returns last time the callsign account was used.")]
    [DataContract]
    [Route("/account/lastAccess/get")]
    public class AccountLastAccessGet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountLastAccessGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets the last access date/time.
        /// </summary>
        /// <value>
        /// The last access date/time.
        /// </value>
        [DataMember(Order = 1)]
        public DateTime LastAccess { get; set; }
    }

    [Api("Gets the state of the secure logon setting.")]
    [DataContract]
    [Route("/account/secureLogon/get")]
    public class AccountSecureLogonGet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountSecureLogonGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether [secure logon].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [secure logon]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 1)]
        public bool SecureLogon { get; set; }
    }

    [Api("Sets the state of the secure logon setting.")]
    [DataContract]
    [Route("/account/secureLogon/set", "POST")]
    public class AccountSecureLogonSet : WebServiceRequestSecure
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name = "Callsign", Description="Account callsign", ParameterType="body", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [secure logon].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [secure logon]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 2)]
        [ApiMember(Name = "SecureLogon", Description="Controls if password is required for logon", ParameterType="body", DataType="string", IsRequired=true)]
        public bool SecureLogon { get; set; }
    }

    [DataContract]
    public class AccountSecureLogonSetResponse : WebServiceResponse
    {
        // No data required.
    }

    [Api("Gets the state of the locked out setting.")]
    [DataContract]
    [Route("/account/lockedOut/get")]
    public class AccountLockedOutGet : WebServiceRequest
    {
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        /// <value>
        /// The callsign.
        /// </value>
        [DataMember(Order = 1)]
        [ApiMember(Name="Callsign", Description="Account callsign", ParameterType="query", DataType="string", IsRequired=true)]
        public string Callsign { get; set; }
    }

    [DataContract]
    public class AccountLockedOutGetResponse : WebServiceResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether [locked out].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [locked out]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 1)]
        public bool LockedOut { get; set; }
    }
    #endregion
}
