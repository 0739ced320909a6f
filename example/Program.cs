// Uses both libraries as a caller of the web service would: reads the routes of a few requests,
// writes a request and a response as JSON and reads them back, and checks a registration key.
// Usage: dotnet run --project example -- CALLSIGN KEY WEBSERVICESURL
using System.Reflection;
using ServiceStack;
using ServiceStack.Text;
using tortatra.cms.dto;
using TortatraRegistration;

foreach (var type in new[] { typeof(ChannelList), typeof(ChannelAdd), typeof(SysopGet), typeof(WhitelistAdd) })
{
    Console.WriteLine($"{type.Name}: {type.GetCustomAttribute<ApiAttribute>()?.Description}");
    foreach (var route in type.GetCustomAttributes<RouteAttribute>())
        Console.WriteLine($"  {route.Verbs ?? "ANY"} {route.Path}");
}

var request = new ChannelAdd { Callsign = "AB1CD-10", BaseCallsign = "AB1CD", GridSquare = "FN42aa", Frequency = 145050000, Mode = 0, Baud = 1200 };
var response = new ChannelListResponse();
response.Channels.Add(new ChannelRecord { Callsign = request.Callsign, Frequency = (int)request.Frequency, Baud = request.Baud });
var requestJson = JsonSerializer.SerializeToString(request);
var responseJson = JsonSerializer.SerializeToString(response);
Console.WriteLine($"Request JSON: {requestJson}\nResponse JSON: {responseJson}");
var requestBack = JsonSerializer.DeserializeFromString<ChannelAdd>(requestJson);
var responseBack = JsonSerializer.DeserializeFromString<ChannelListResponse>(responseJson);
Console.WriteLine($"Read back: {requestBack.Callsign} on {requestBack.Frequency} Hz, service code {requestBack.ServiceCode}; " +
    $"{responseBack.Channels.Count} channel(s) from server {responseBack.ServerName}");

var callsign = args.Length > 0 ? args[0] : "";
var key = args.Length > 1 ? args[1] : "";
var webServicesUrl = args.Length > 2 ? args[2] : "http://localhost:8085/";
var valid = RegistrationHelper.IsValidRegistrationKey(callsign, key, webServicesUrl);
Console.WriteLine($"Registration key for '{callsign}' at {webServicesUrl}: {(valid ? "valid" : "not valid")}");
