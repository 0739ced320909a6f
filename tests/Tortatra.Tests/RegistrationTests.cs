/*
 * Checks RegistrationHelper's key making and key checking, both locally with no server address and
 * against the RegistrationServer program started as a child process. The local tests fix which
 * kind of key each check method accepts. The last test starts the server on a free loopback port
 * and kills it afterwards.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using TortatraRegistration;
using Xunit;

namespace Tortatra.Tests;

public class RegistrationTests
{
    private const string Callsign = "AB1CD";

    [Fact]
    public void KeyMaking()
    {
        var key = RegistrationHelper.GenerateWinmorKey(Callsign);

        // A key is 32 upper-case hexadecimal digits.
        Assert.Matches("^[0-9A-F]{32}$", key);
        // The key ignores the callsign's case and a dash suffix, so "ab1cd-7" yields the same key
        // as "AB1CD".
        Assert.Equal(key, RegistrationHelper.GenerateWinmorKey("ab1cd"));
        Assert.Equal(key, RegistrationHelper.GenerateWinmorKey("ab1cd-7"));
        // The three generators must give three different keys for one callsign.
        Assert.Equal(3, new[] { key, RegistrationHelper.GenerateV4Key(Callsign), RegistrationHelper.GenerateTortatraExpressKey(Callsign) }.Distinct().Count());
        Assert.Equal("", RegistrationHelper.GenerateV4Key(""));
    }

    [Fact]
    public void LocalCheckTakesTheKindsOfKeyEachMethodTakes()
    {
        var winmor = RegistrationHelper.GenerateWinmorKey(Callsign);
        var v4 = RegistrationHelper.GenerateV4Key(Callsign);
        var express = RegistrationHelper.GenerateTortatraExpressKey(Callsign);

        // The general check accepts all three kinds; the Express check accepts Express and Winmor
        // keys; the V4 check accepts only V4 keys.
        Assert.All(new[] { winmor, v4, express }, key => Assert.True(RegistrationHelper.IsValidRegistrationKey(Callsign, key, null, false)));
        Assert.True(RegistrationHelper.IsValidTortatraExpressRegistrationKey(Callsign, express, null, false));
        Assert.True(RegistrationHelper.IsValidTortatraExpressRegistrationKey(Callsign, winmor, null, false));
        Assert.False(RegistrationHelper.IsValidTortatraExpressRegistrationKey(Callsign, v4, null, false));
        Assert.True(RegistrationHelper.IsValidV4RegistrationKey(Callsign, v4, null, false));
        Assert.False(RegistrationHelper.IsValidV4RegistrationKey(Callsign, winmor, null, false));
        Assert.False(RegistrationHelper.IsValidV4RegistrationKey(Callsign, express, null, false));
    }

    [Fact]
    public void LocalCheckRefusesEmptyOrWrongKey()
    {
        var otherCallsignKey = RegistrationHelper.GenerateWinmorKey("ZZ9ZZ");

        // Null, empty and another callsign's key must be refused by every check method.
        foreach (var key in new[] { null, "", otherCallsignKey })
        {
            Assert.False(RegistrationHelper.IsValidRegistrationKey(Callsign, key, null, false));
            Assert.False(RegistrationHelper.IsValidTortatraExpressRegistrationKey(Callsign, key, null, false));
            Assert.False(RegistrationHelper.IsValidV4RegistrationKey(Callsign, key, null, false));
            Assert.False(RegistrationHelper.IsValidWinmorKey(Callsign, key, null));
        }
    }

    [Fact]
    public void RecordCheckRefusesKeyThatTheServerDoesNotHold()
    {
        var winmor = RegistrationHelper.GenerateWinmorKey(Callsign);
        var server = StartRegistrationServer(out var url);
        try
        {
            // The server answers every key as not valid, so even a key that passes the local
            // checks must be refused once a server address is given.
            Assert.False(RegistrationHelper.IsValidWinmorKey(Callsign, winmor, url));
            Assert.False(RegistrationHelper.IsValidRegistrationKey(Callsign, winmor, url));
            Assert.False(RegistrationHelper.IsValidTortatraExpressRegistrationKey(Callsign, winmor, url));
            Assert.False(RegistrationHelper.IsValidV4RegistrationKey(Callsign, RegistrationHelper.GenerateV4Key(Callsign), url));
        }
        finally
        {
            // The server loops until it is stopped, so it must be killed or it outlives the test
            // run.
            server.Kill();
        }
    }

    private static Process StartRegistrationServer(out string url)
    {
        // Binding to port 0 lets the system pick a free loopback port, which is read and released
        // so the server can take it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "RegistrationServer.dll"));
        start.ArgumentList.Add(port.ToString());
        var server = Process.Start(start)!;
        // The server prints this line only after it starts listening, so reading it waits until
        // requests can be answered.
        server.StandardOutput.ReadLine(); // the line it prints once it listens
        url = $"http://localhost:{port}/";
        return server;
    }
}
