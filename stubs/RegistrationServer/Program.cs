// Stand-in for the registration server that RegistrationHelper asks whether a key is on
// record. The real server can't be had here, and this one always refuses: every callsign and
// key it is given is answered as not valid. It listens on this machine only.
// Usage: dotnet run --project stubs/RegistrationServer [port]   (default port 8085)
using System.Net;
using System.Text;

var port = args.Length > 0 ? int.Parse(args[0]) : 8085;
var listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Start();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; listener.Stop(); };
Console.WriteLine($"Registration server stand-in listening on http://localhost:{port}/ (refuses every key)");

while (listener.IsListening)
{
    HttpListenerContext context;
    try { context = listener.GetContext(); }
    catch (HttpListenerException) { break; }
    catch (ObjectDisposedException) { break; }

    var request = context.Request;
    var response = context.Response;
    if (request.HttpMethod == "GET" && request.Url!.AbsolutePath == "/lordevik/registration/valid")
    {
        Console.WriteLine($"Refused callsign {request.QueryString["callsign"]}");
        var body = Encoding.UTF8.GetBytes("{\"Valid\":false}");
        response.ContentType = "application/json";
        response.OutputStream.Write(body);
    }
    else
    {
        response.StatusCode = 404;
    }
    response.Close();
}
