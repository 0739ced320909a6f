/*
 * Pins the wire contract of the tortatra.cms.dto request and response types: their route
 * attributes, the defaults a new instance carries, and whether their members come back unchanged
 * from a ServiceStack JSON round trip or a protobuf-net round trip. Each test groups related DTOs,
 * checks their routes with AssertRoutes and then serializes instances through RoundTrip or
 * ProtoRoundTrip. Assertions compare tuples, so one Assert.Equal checks many members at once and
 * reports the whole set when any differs. Defaults that depend on the running machine or clock are
 * checked against ServerName, Environment.Version or AssertRecentUtc.
 */
using System.Reflection;
using ServiceStack;
using ServiceStack.Text;
using tortatra.cms.dto;
using Xunit;

namespace Tortatra.Tests;

public class DtoContractTests
{
    /// <summary>
    /// Fixed UTC instant used wherever a timestamp must survive a round trip exactly, so a mismatch
    /// cannot come from the clock moving during the test.
    /// </summary>
    private static readonly DateTime When = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
    /// <summary>
    /// Expected default ServerName of the response types: the machine name upper-cased.
    /// </summary>
    private static readonly string ServerName = Environment.MachineName.ToUpper();

    /// <summary>
    /// Serializes to a JSON string and parses it back, so only what the JSON form carries, plus
    /// what the type sets for itself on construction, reaches the returned copy.
    /// </summary>
    private static T RoundTrip<T>(T value) => JsonSerializer.DeserializeFromString<T>(JsonSerializer.SerializeToString(value));

    // Protocol Buffers takes each DataMember Order as the member's field number.
    private static T ProtoRoundTrip<T>(T value) => ProtoBuf.Serializer.DeepClone(value);

    /// <summary>
    /// Both lists are sorted before comparison, so the order of the Route attributes on the type
    /// does not matter, but a missing, extra or repeated route fails. A route without verbs is
    /// written as its bare path, and one with verbs as "VERBS path", e.g. "POST /message/get".
    /// </summary>
    private static void AssertRoutes<T>(params string[] expected) =>
        Assert.Equal(expected.Order(), typeof(T).GetCustomAttributes<RouteAttribute>().Select(r => r.Verbs == null ? r.Path : $"{r.Verbs} {r.Path}").Order());

    /// <summary>
    /// Holds for a value made by the type itself during the test: it must be marked UTC and lie
    /// between one minute ago and now, so a local-time value or one shifted by an offset fails.
    /// </summary>
    private static void AssertRecentUtc(DateTime value)
    {
        Assert.Equal(DateTimeKind.Utc, value.Kind);
        Assert.InRange(DateTime.UtcNow - value, TimeSpan.Zero, TimeSpan.FromMinutes(1));
    }

    /// <summary>
    /// Besides the routes, checks the default message size and that every default string is empty
    /// rather than null.
    /// </summary>
    [Fact]
    public void AccountSettings()
    {
        AssertRoutes<AccountAlternateEmailSet>("POST /account/alternateEmail/set");
        AssertRoutes<AccountCallsignPrefixGet>("POST /account/callsignPrefix/get");
        AssertRoutes<AccountCallsignSuffixSet>("POST /account/callsignSuffix/set");
        AssertRoutes<AccountLockedOutSet>("POST /account/lockedOut/set");
        AssertRoutes<AccountMaxMessageSizeSet>("POST /account/maxMessageSize/set");
        AssertRoutes<AccountTacticalExists>("POST /account/tactical/exists");
        AssertRoutes<CallsignPropertiesSet>("POST /callsign/properties/set");

        var properties = RoundTrip(new CallsignPropertiesSet { WebServiceAccessCode = "code", Callsign = "AB1CD", GatewayAccess = true });
        Assert.Equal(("code", "AB1CD", "", "", 120000, true), (properties.WebServiceAccessCode, properties.Callsign, properties.CallsignPrefix, properties.CallsignSuffix, properties.MaxMessageSize, properties.GatewayAccess));
        // A JSON body without MaxMessageSize leaves the type's own default of 120000 in place.
        Assert.Equal(120000, JsonSerializer.DeserializeFromString<AccountMaxMessageSizeSet>("{\"Callsign\":\"AB1CD\"}").MaxMessageSize);
        // An explicit 0 is kept, so the default is not applied in place of zero values.
        Assert.Equal(0, JsonSerializer.DeserializeFromString<AccountMaxMessageSizeSet>("{\"MaxMessageSize\":0}").MaxMessageSize);

        var settings = RoundTrip(new AccountSettingsGetResponse { Callsign = "AB1CD", LastAccess = When, AlternateEmail = "a@b.c", LockedOut = true, Tactical = true, MaxMessageSize = 5000 });
        Assert.Equal(("AB1CD", When, "a@b.c", true, true, 5000, ServerName), (settings.Callsign, settings.LastAccess, settings.AlternateEmail, settings.LockedOut, settings.Tactical, settings.MaxMessageSize, settings.ServerName));
        // Serializing to Stream.Null writes nothing anywhere and only proves protobuf-net accepts
        // each response type; NonGeneric picks the serializer from each instance's runtime type,
        // not from the WebServiceResponse array type.
        foreach (var response in new WebServiceResponse[] { new AccountTacticalAddResponse(), new AccountTacticalRemoveResponse(), new CallsignPropertiesSetResponse() })
            ProtoBuf.Serializer.NonGeneric.Serialize(Stream.Null, response);
    }

    [Fact]
    public void Channels()
    {
        // Each of these request types answers on two paths, one of them under /status.
        AssertRoutes<ChannelAdd>("/channel/add", "/status/channel/add");
        AssertRoutes<ChannelDelete>("/channel/delete", "/status/channel/delete");
        AssertRoutes<ChannelList>("/channel/list");

        var json = JsonSerializer.SerializeToString(new ChannelAdd { Callsign = "AB1CD-10", Frequency = 145050000 });
        // The default ServiceCode of "PUBLIC" is written out even when never set, so a receiver
        // gets it without applying a default of its own.
        Assert.Contains("\"ServiceCode\":\"PUBLIC\"", json);
        var request = JsonSerializer.DeserializeFromString<ChannelAdd>(json);
        Assert.Equal(("AB1CD-10", 145050000d, "", "PUBLIC"), (request.Callsign, request.Frequency, request.Hours, request.ServiceCode));

        // Channels must come back as an empty list, not null, when nothing was added.
        Assert.Empty(RoundTrip(new ChannelListResponse()).Channels);
        var response = new ChannelGetResponse();
        response.Channels.Add(new ChannelRecord { Timestamp = When, Callsign = "AB1CD-10", Frequency = 145050000, OperatingHours = "00-23" });
        var channel = Assert.Single(RoundTrip(response).Channels);
        Assert.Equal((When, "AB1CD-10", 145050000, "00-23"), (channel.Timestamp, channel.Callsign, channel.Frequency, channel.OperatingHours));
    }

    [Fact]
    public void Sysops()
    {
        AssertRoutes<SysopAdd>("/sysop/add", "/status/sysop/add");
        AssertRoutes<SysopGet>("/sysop/get", "/status/sysop/get");
        AssertRoutes<SysopList>("/sysop/list");

        // Only Callsign and City are set; SysopName and Website must come back as empty strings.
        var request = RoundTrip(new SysopAdd { Callsign = "AB1CD", City = "Town" });
        Assert.Equal(("AB1CD", "Town", "", ""), (request.Callsign, request.City, request.SysopName, request.Website));

        // Sysop is present even when never set, so a caller can read its members without a null
        // check.
        Assert.NotNull(RoundTrip(new SysopGetResponse()).Sysop);
        var response = new SysopListResponse();
        response.SysopList.Add(new SysopRecord { Timestamp = When, Callsign = "AB1CD", Email = "a@b.c" });
        var sysop = Assert.Single(RoundTrip(response).SysopList);
        Assert.Equal((When, "AB1CD", "a@b.c"), (sysop.Timestamp, sysop.Callsign, sysop.Email));
        // A list request with no mode given asks for AnyAll.
        Assert.Equal(GatewayOperatingMode.AnyAll, RoundTrip(new SysopChannelsList()).OperatingMode);
    }

    [Fact]
    public void Whitelist()
    {
        AssertRoutes<WhitelistAdd>("/whitelist/add");
        // The one WhitelistGet request type serves both the get and the list path.
        AssertRoutes<WhitelistGet>("/whitelist/get", "/whitelist/list");

        var request = RoundTrip(new WhitelistAdd { Callsign = "AB1CD", Address = "x@y.z", Allow = true });
        Assert.Equal(("AB1CD", "x@y.z", true), (request.Callsign, request.Address, request.Allow));

        Assert.Empty(RoundTrip(new WhitelistGetResponse()).AccessList);
        var response = new WhitelistGetResponse();
        response.AccessList.Add(new WhitelistRecord { Address = "x@y.z", Allow = true });
        var entry = Assert.Single(RoundTrip(response).AccessList);
        Assert.Equal(("x@y.z", true), (entry.Address, entry.Allow));
    }

    [Fact]
    public void CmsApplicationStatus()
    {
        AssertRoutes<CmsApplicationStatusAdd>("/cms/applicationStatus/add");
        AssertRoutes<CmsApplicationStatusGet>("/cms/applicationStatus", "/cms/applicationStatus/get");

        var request = RoundTrip(new CmsApplicationStatusAdd { CmsName = "Perth", Application = "Telnet", Property = "Running", Value = "True" });
        // Timestamp is never set here, so it comes from the type's own construction and must be
        // the current UTC time after the trip.
        AssertRecentUtc(request.Timestamp);
        Assert.Equal(("Perth", "Telnet", "Running", "True"), (request.CmsName, request.Application, request.Property, request.Value));

        // The default Timestamp and the empty Applications list must both survive on a response
        // that had nothing set.
        var fresh = RoundTrip(new CmsApplicationStatusGetResponse());
        AssertRecentUtc(fresh.Timestamp);
        Assert.Empty(fresh.Applications);
        var response = new CmsApplicationStatusGetResponse { CmsName = "Perth", Online = true };
        response.Applications.Add(new CmsApplication { Timestamp = When, Name = "Telnet", Running = true, Version = "1.2" });
        var back = RoundTrip(response);
        var application = Assert.Single(back.Applications);
        Assert.Equal(("Perth", true, When, "Telnet", true, "1.2"), (back.CmsName, back.Online, application.Timestamp, application.Name, application.Running, application.Version));
    }

    [Fact]
    public void RadioNetworkParams()
    {
        // One request type serves add, replace and update.
        AssertRoutes<RadioNetworkParamsAdd>("/radioNetwork/params/add", "/radioNetwork/params/replace", "/radioNetwork/params/update");
        AssertRoutes<RadioNetworkParamsGet>("/radioNetwork/params/get");
        AssertRoutes<RadioNetworkParamsList>("/radioNetwork/params/list", "/radioNetwork/params");

        var request = RoundTrip(new RadioNetworkParamsAdd { Callsign = "AB1CD", Param = "Hub", Value = "yes" });
        Assert.Equal(("AB1CD", "Hub", "yes"), (request.Callsign, request.Param, request.Value));

        Assert.Empty(RoundTrip(new RadioNetworkParamsListResponse()).ParamList);
        var response = new RadioNetworkParamsGetResponse();
        response.ParamList.Add(new ParamRecord { Timestamp = When, Callsign = "AB1CD", Param = "Hub", Value = "yes" });
        var param = Assert.Single(RoundTrip(response).ParamList);
        Assert.Equal((When, "AB1CD", "Hub", "yes"), (param.Timestamp, param.Callsign, param.Param, param.Value));
        // The list is filled through a collection initializer, so HybirdList must already exist on
        // a new instance; the record must survive protobuf-net as well as JSON.
        Assert.Equal("AB1CD", Assert.Single(ProtoRoundTrip(new HybridStationListResponse { HybirdList = { new HybirdRecord { Callsign = "AB1CD" } } }).HybirdList).Callsign);
    }

    [Fact]
    public void GatewayStatusAndListings()
    {
        AssertRoutes<GatewayStatus>("/gatewayStatus", "/gateway/status");
        AssertRoutes<GatewayListing>("/gateway/listing", "/gatewayListing");
        AssertRoutes<GatewayStats>("/gateway/stats", "/gatewayStats");

        var status = RoundTrip(new GatewayStatus());
        // Defaults for a bare status request: 6 hours of history, AnyAll mode and the PUBLIC
        // service code.
        Assert.Equal((6, GatewayOperatingMode.AnyAll, "PUBLIC"), (status.HistoryHours, status.Mode, status.ServiceCodes));
        var listing = RoundTrip(new GatewayListing { ListingType = GatewayListingType.Winmor });
        Assert.Equal(("PUBLIC", 6, GatewayListingType.Winmor), (listing.ServiceCodes, listing.HistoryHours, listing.ListingType));
        // Period defaults to the current UTC year and month, written as four year digits followed
        // by two month digits.
        Assert.Equal(DateTime.UtcNow.ToString("yyyyMM"), RoundTrip(new GatewayStats { Callsign = "AB1CD" }).Period);
        // Only Packet is set, so the record's own construction must supply a current UTC Timestamp
        // and the PUBLIC ServiceCode.
        var stats = Assert.Single(RoundTrip(new GatewayStatsResponse { GatewayStats = { new GatewayStatsRecord { Packet = 3 } } }).GatewayStats);
        AssertRecentUtc(stats.Timestamp);
        Assert.Equal(("PUBLIC", 3), (stats.ServiceCode, stats.Packet));

        var response = new GatewayStatusResponse();
        response.Gateways.Add(new GatewayStatusRecord { Callsign = "AB1CD-10", Latitude = 12.5, Timestamp = When });
        // The channel goes into the list of the gateway already added, so the trip must carry a
        // list nested inside list items.
        response.Gateways[0].GatewayChannels.Add(new GatewayChannelRecord { Frequency = 14100000, RequestedMode = GatewayOperatingMode.Winmor });
        var gateway = Assert.Single(RoundTrip(response).Gateways);
        var channel = Assert.Single(gateway.GatewayChannels);
        Assert.Equal(("AB1CD-10", 12.5, When, 14100000, GatewayOperatingMode.Winmor), (gateway.Callsign, gateway.Latitude, gateway.Timestamp, channel.Frequency, channel.RequestedMode));
        // GatewayChannels must be an empty list, not null, on a record with nothing set.
        Assert.Empty(RoundTrip(new GatewayStatusRecord()).GatewayChannels);
    }

    [Fact]
    public void Messages()
    {
        // These routes name POST, so AssertRoutes expects the "POST path" form for them.
        AssertRoutes<MessageGet>("POST /message/get", "POST /message/read");
        AssertRoutes<MessageSendText>("POST /message/send/text");
        AssertRoutes<MessageList>("POST /message/list");

        var fresh = RoundTrip(new MessageSendText());
        // Summing the three counts reads each list, so this fails if any of them is null as well
        // as if any holds items.
        Assert.Equal(0, fresh.ToAddresses.Count + fresh.CcAddresses.Count + fresh.Attachments.Count);
        var request = new MessageSendText { WebServiceAccessCode = "code", Subject = "Hi" };
        request.ToAddresses.Add("x@y.z");
        request.Attachments.Add(new Attachment { FileName = "a.bin", Image = new byte[] { 1, 2, 3 } });
        var back = RoundTrip(request);
        Assert.Equal(("code", "Hi", "x@y.z", "a.bin"), (back.WebServiceAccessCode, back.Subject, back.ToAddresses.Single(), back.Attachments.Single().FileName));
        // The attachment bytes must come back byte for byte.
        Assert.Equal(new byte[] { 1, 2, 3 }, back.Attachments[0].Image);

        var response = new MessageListResponse();
        response.Messages.Add(new MessageListRecord { MessageId = "M1", Sender = "AB1CD", Size = 200 });
        var message = Assert.Single(RoundTrip(response).Messages);
        Assert.Equal(("M1", "AB1CD", 200), (message.MessageId, message.Sender, message.Size));
        // The first trip checks MessageId; the second checks that an empty response still carries
        // the machine's ServerName.
        Assert.Equal(("M1", ServerName), (RoundTrip(new MessageGetResponse { MessageId = "M1" }).MessageId, RoundTrip(new MessageGetResponse()).ServerName));
        // The same message types must also carry these members through protobuf-net, whose field
        // numbers come from the DataMember Order values.
        Assert.Equal(("M1", "M2", true), (ProtoRoundTrip(new MessageGetResponse { MessageId = "M1" }).MessageId, ProtoRoundTrip(new MessageSendResponse { MessageId = "M2" }).MessageId, ProtoRoundTrip(new MessageExistsResponse { Exists = true }).Exists));
    }

    [Fact]
    public void PositionAndWeatherReports()
    {
        AssertRoutes<PositionReportsAdd>("POST /positionReports/add", "POST /positionReports/submit");
        AssertRoutes<PositionReportsRecent>("/positionReports/recent");
        AssertRoutes<WeatherReportAdd>("POST /weatherReport/add");

        // PositionReport is filled through a nested initializer, so it must exist on a new
        // PositionReportsAdd.
        var add = RoundTrip(new PositionReportsAdd { PositionReport = { Callsign = "AB1CD", Latitude = -31.9, Marine = true } });
        var report = add.PositionReport;
        AssertRecentUtc(report.Timestamp);
        // Members never set must come back as empty strings, and Timestamp must be the one the
        // report made for itself.
        Assert.Equal(("AB1CD", -31.9, true, "", "", "", ""), (report.Callsign, report.Latitude, report.Marine, report.ReportedBy, report.Heading, report.Speed, report.Comment));
        // The default history window is 14 days written as hours: 14 × 24 = 336.
        Assert.Equal(14 * 24, RoundTrip(new PositionReportsRecent()).HistoryHours);
        Assert.Empty(RoundTrip(new PositionReportsGetResponse()).PositionReports);

        var weather = RoundTrip(new WeatherReportAdd { WeatherReport = { Timestamp = When, Callsign = "AB1CD", Barometer = "1013" } }).WeatherReport;
        Assert.Equal((When, "AB1CD", "1013"), (weather.Timestamp, weather.Callsign, weather.Barometer));
        // WeatherReport is present even when nothing was set.
        Assert.NotNull(RoundTrip(new WeatherReportAdd()).WeatherReport);
        var proto = ProtoRoundTrip(new WeatherReportRecord { Latitude = -31.9, Longitude = 115.8, Barometer = "1013" });
        Assert.Equal((-31.9, 115.8, "1013"), (proto.Latitude, proto.Longitude, proto.Barometer));
    }

    [Fact]
    public void SessionRecords()
    {
        AssertRoutes<SessionRecordAdd>("/status/session/add", "/session/add");

        var fresh = RoundTrip(new SessionRecordAdd());
        AssertRecentUtc(fresh.Timestamp);
        // Kilometers and Degrees default to -1 rather than 0, and the counters start at 0.
        Assert.Equal((-1, -1, "", "", 0), (fresh.Kilometers, fresh.Degrees, fresh.Application, fresh.IdTag, fresh.MessagesSent));
        var back = RoundTrip(new SessionRecordAdd { Timestamp = When, Client = "AB1CD", Mode = "Packet", Kilometers = 40, BytesSent = 1234 });
        Assert.Equal((When, "AB1CD", "Packet", 40, 1234), (back.Timestamp, back.Client, back.Mode, back.Kilometers, back.BytesSent));
        // A fixed UTC timestamp and a string member must both survive protobuf-net.
        var proto = ProtoRoundTrip(new SessionRecordAdd { Timestamp = When, LastCommand = "FF" });
        Assert.Equal((When, "FF"), (proto.Timestamp, proto.LastCommand));
    }

    [Fact]
    public void GroupAddresses()
    {
        AssertRoutes<GroupAddressList>("/groupAddress/list");

        // An empty response must still give an empty list.
        Assert.Empty(RoundTrip(new GroupAddressListResponse()).GroupAddressList);
        var response = new GroupAddressListResponse();
        response.GroupAddressList.Add(new GroupAddressRecord { Callsign = "AB1CD", Address = "group@x.y", SubjectFilter = "NET", EnteredBy = "ZZ9ZZ" });
        var record = Assert.Single(RoundTrip(response).GroupAddressList);
        Assert.Equal(("AB1CD", "group@x.y", "NET", "ZZ9ZZ"), (record.Callsign, record.Address, record.SubjectFilter, record.EnteredBy));
    }

    [Fact]
    public void IPAddressUsersList()
    {
        AssertRoutes<IPAddressUsers>("/ipAddressUsers/get");

        Assert.Equal("10.1.2.3", RoundTrip(new IPAddressUsers { IPAddress = "10.1.2.3" }).IPAddress);
        Assert.Empty(RoundTrip(new IPAddressUsersResponse()).Callsigns);
        // The callsigns must come back in the order they were given.
        Assert.Equal(new[] { "AB1CD", "ZZ9ZZ" }, RoundTrip(new IPAddressUsersResponse { Callsigns = { "AB1CD", "ZZ9ZZ" } }).Callsigns);
    }

    [Fact]
    public void SystemAndCmsStatus()
    {
        AssertRoutes<SystemStatus>("/queue/status", "/systemStatus");
        AssertRoutes<CmsStatusGet>("/cms/status", "/cms/status/get");
        AssertRoutes<CmsSitesGet>("/cms/sites", "/cms/sites/get");

        var system = RoundTrip(new SystemStatusResponse { QueueCounts = { SmtpQueueCount = 4 } });
        AssertRecentUtc(system.Timestamp);
        // DotNetVersion defaults to the version of the runtime running this test, and ServerName
        // to the machine's upper-cased name.
        Assert.Equal((4, Environment.Version.ToString(), ServerName), (system.QueueCounts.SmtpQueueCount, system.DotNetVersion, system.ServerName));

        Assert.Empty(RoundTrip(new CmsStatusGetResponse()).CmsList);
        var cms = Assert.Single(RoundTrip(new CmsStatusGetResponse { CmsList = { new CmsStatusRecord { CmsName = "Perth", Online = true } } }).CmsList);
        Assert.Equal(("Perth", true), (cms.CmsName, cms.Online));
        var site = Assert.Single(RoundTrip(new CmsSitesGetResponse { CmsList = { new CmsSiteRecord { CmsName = "Perth", IpAddress = "10.0.0.1" } } }).CmsList);
        Assert.Equal(("Perth", "10.0.0.1"), (site.CmsName, site.IpAddress));
        // Only protobuf-net is exercised for this type; the member names are used exactly as
        // declared.
        var activity = ProtoRoundTrip(new ActivitySummaryGetResponse { HfBytesReveived = 9, HfBytesSent = 7 });
        Assert.Equal((9, 7), (activity.HfBytesReveived, activity.HfBytesSent));
        // protobuf-net writes nothing for an empty list, so the empty list seen after the trip
        // comes from the type's own construction.
        Assert.Empty(ProtoRoundTrip(new ProgramVersionsLatestResponse()).ProgramVersionList);
    }

    [Fact]
    public void AprsPositions()
    {
        AssertRoutes<AprsPosition>("/aprs/position/send", "/aprsPosition/send");

        var fresh = RoundTrip(new AprsPosition());
        // A bare position request gets ">" as symbol, "/" as overlay, "TORTATRA" as alternate
        // sender, and a Location with latitude 0 and an empty grid square.
        Assert.Equal((">", "/", "TORTATRA", 0d, ""), (fresh.SymbolChar, fresh.OverlayChar, fresh.AlternateFromCall, fresh.Location.Latitude, fresh.Location.Gridsquare));
        var back = RoundTrip(new AprsPosition { Callsign = "AB1CD", Comment = "mobile", Location = { Latitude = 45.5, Gridsquare = "FN42" } });
        // Setting members inside Location must leave the default SymbolChar alone.
        Assert.Equal(("AB1CD", "mobile", 45.5, "FN42", ">"), (back.Callsign, back.Comment, back.Location.Latitude, back.Location.Gridsquare, back.SymbolChar));
        Assert.Equal("PKT", RoundTrip(new AprsPositionResponse { Packet = "PKT" }).Packet);
    }
}
