using DorvaLin.Device;
using DorvaLin.XCServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

// The app's MAUI and Essentials state is process-wide: one phone at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorvaLin.Tests;

/// <summary>
/// The app started as stubs/Device starts it, on a fresh data folder, against stubs/XCServer on a
/// free loopback port.
/// </summary>
public sealed class AppRun : IAsyncDisposable
{
    public WebApplication Server { get; private set; }
    public ServerState State => Server.Services.GetRequiredService<ServerState>();
    public Phone Phone { get; private set; }
    public string DataDir { get; } = Path.Combine(Path.GetTempPath(), "dorvalin-" + Guid.NewGuid().ToString("N"));
    public string Screen { get; private set; }
    public StringWriter Opened { get; } = new();

    public static async Task<AppRun> StartAsync(string photo = null)
    {
        var run = new AppRun { Server = await XCServerHost.StartAsync() };
        Environment.SetEnvironmentVariable("DORVALIN_GATEWAY_URL", run.Server.Urls.First() + "/");
        run.Restart(photo);
        return run;
    }

    /// <summary>Starts the app again on the same data folder, as a second start of the phone.</summary>
    public string Restart(string photo = null)
    {
        Phone?.Kill();
        Phone = DorvaLin.Device.Phone.Start(DataDir, "43.6047,1.4442", photo, Opened);
        return Screen = Phone.Screen();
    }

    /// <summary>The back end goes down: the phone's calls to it fail until StartServerAsync.</summary>
    public async Task StopServerAsync()
    {
        _stopped = State;
        await Server.DisposeAsync();
    }

    /// <summary>The back end comes back on the same address, still knowing the tokens it gave.</summary>
    public async Task StartServerAsync()
    {
        Server = await XCServerHost.StartAsync(Environment.GetEnvironmentVariable("DORVALIN_GATEWAY_URL").TrimEnd('/'));
        foreach (var session in _stopped.Sessions) State.Sessions[session.Key] = session.Value;
    }

    ServerState _stopped;

    /// <summary>Runs commands in order; a "{text}" in a command stands for the number of the first line holding text.</summary>
    public string Do(params string[] commands)
    {
        foreach (var command in commands)
        {
            var line = System.Text.RegularExpressions.Regex.Replace(command, @"\{([^}]+)\}", m => Line(m.Groups[1].Value).ToString());
            Screen = Phone.Run(line);
        }
        return Screen;
    }

    /// <summary>The number of the first screen line that holds text (after the line holding after, if given).</summary>
    public int Line(string text, string after = null)
    {
        var lines = Screen.Split('\n');
        foreach (var line in lines.Skip(after == null ? 0 : Array.FindIndex(lines, l => l.Contains(after)) + 1))
        {
            var t = line.Trim();
            var dot = t.IndexOf(". ");
            if (dot > 0 && int.TryParse(t[..dot], out var n) && t.Contains(text)) return n;
        }
        throw new Xunit.Sdk.XunitException($"no line holds '{text}'{(after == null ? "" : $" after '{after}'")} on:\n{Screen}");
    }

    /// <summary>The screen once it shows text: lists are filled in the background after their page appears.</summary>
    public string Shown(string text)
    {
        for (var i = 0; i < 50 && !Screen.Contains(text); i++) Do("wait 0.2");
        return Screen;
    }

    /// <summary>Waits until done holds (what the app does off its main thread), then checks it.</summary>
    public static void Until(Func<bool> done)
    {
        for (var i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
        Assert.True(done());
    }

    /// <summary>Signs in on the login page (accepting the GCU when asked) and returns the screen after it.</summary>
    public string SignIn(string user = "AZ1", string company = "AZMOCK", string password = "pwd")
    {
        Do($"type {{Identifiant utilisateur}} {user}", $"type {{Mot de passe}} {password}", $"type {{Identifiant Société}} {company}", "tap {Connexion}");
        return Screen.Contains("J'accepte") ? Do("tap {J'accepte}") : Screen;
    }

    public async ValueTask DisposeAsync()
    {
        if (!Phone.Loop.IsStopped) Phone.Kill();
        await Server.DisposeAsync();
        try { Directory.Delete(DataDir, true); } catch (IOException) { }
    }

    /// <summary>What the process prints while it lives: the server's request lines, the phone's notifications, the stand-ins' lines.</summary>
    public sealed class Printed : IDisposable
    {
        readonly TextWriter _console = Console.Out;
        readonly StringWriter _text = new();
        readonly TextWriter _writer;

        public Printed()
        {
            _writer = TextWriter.Synchronized(_text);
            Console.SetOut(_writer);
        }

        public string[] Lines => ToString().Split('\n');

        public override string ToString()
        {
            lock (_writer) return _text.ToString();
        }

        public void Dispose() => Console.SetOut(_console);
    }
}
