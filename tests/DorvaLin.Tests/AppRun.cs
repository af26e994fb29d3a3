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

    /// <summary>The number of the first screen line that holds text.</summary>
    public int Line(string text)
    {
        foreach (var line in Screen.Split('\n'))
        {
            var t = line.Trim();
            var dot = t.IndexOf(". ");
            if (dot > 0 && int.TryParse(t[..dot], out var n) && t.Contains(text)) return n;
        }
        throw new Xunit.Sdk.XunitException($"no line holds '{text}' on:\n{Screen}");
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
}
