/*
 * Checks sign-in against the stub server's state: Sessions holds tokens, Installations holds
 * device registrations, Received holds requests and Passwords holds credentials. Each test starts
 * a fresh AppRun. Restart launches the app again on the same state, which shows what survives a
 * new start. One test disposes the server to force an offline login.
 */
using Xunit;

namespace DorvaLin.Tests;

/// <summary>Auto-login, manual login, the GCU, the About page's GCU and logout, from the program's start.</summary>
public class SignInTests
{
    [Fact]
    public async Task AutoLogin_SecondStartUsesTheStoredTokenAndRegistersTheDevice()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        // The run's only session token after the first login.
        var token = Assert.Single(run.State.Sessions).Key;

        Assert.Contains("(MissionsPage)", run.Restart());
        // The session is unchanged after restart, so the stored token was reused and no new login
        // took place.
        Assert.Equal(token, Assert.Single(run.State.Sessions).Key);
        // One device registration per start.
        Assert.Equal(2, run.State.Received.Count(r => r.Route == "api/installation"));
    }

    [Fact]
    public async Task Login_EmptyFieldsAndUnknownUserShowTheirMessage()
    {
        await using var run = await AppRun.StartAsync();
        // Empty fields are reported in order: the username first, then the company id.
        Assert.Contains("Missing Username", run.Do("tap {Connexion}"));
        run.Do("tap {Fermer}", "type {Identifiant utilisateur} AZ9");
        Assert.Contains("Missing Company Id", run.Do("tap {Connexion}"));

        // AZ9 is not a known user, so login is refused.
        var screen = run.Do("tap {Fermer}", "type {Identifiant Société} AZMOCK", "tap {Connexion}");
        Assert.Contains("Login ou mot de passe invalide", screen);
        Assert.Contains("(LoginPage)", run.Do("tap {Fermer}"));
    }

    [Fact]
    public async Task Login_WithTheServerStopped_SignsInOfflineWithTheLastValidLogin()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        run.Do("tap {Déconnecter}");
        // Logout leaves the identifiers filled in, so only the password is typed. With the server
        // gone, sign-in must rely on the last valid login.
        await run.Server.DisposeAsync();

        var screen = run.Do("type {Mot de passe} pwd", "tap {Connexion}");
        Assert.Contains("(MissionsPage)", screen);
        Assert.Contains("AZUSR01001", screen);
    }

    [Fact]
    public async Task Gcu_RefuseSignsOut_AcceptGoesOnToTheMissions()
    {
        await using var run = await AppRun.StartAsync();
        run.Do("type {Identifiant utilisateur} AZ1", "type {Mot de passe} pwd", "type {Identifiant Société} AZMOCK", "tap {Connexion}");
        run.Do("tap {Tap: I. Politique de confidentialité}");
        // The privacy-policy link opens outside the app and is recorded in run.Opened.
        Assert.Contains("[open] https://gateway.example/privacy-policy", run.Opened.ToString());
        Assert.Contains("(LoginPage)", run.Do("tap {Je refuse}"));
        Assert.Contains(run.State.Received, r => r.Route == "gcu/reject");

        // A refusal is not stored, so the next login shows the conditions again.
        Assert.Contains("Je refuse", run.Do("tap {Connexion}"));
        Assert.Contains("(MissionsPage)", run.Do("tap {J'accepte}"));
        // Accepting sends the version text as the request body.
        Assert.Contains(run.State.Received, r => r.Route == "gcu/accept" && (string)r.Body == "Version en vigueur : 1.2.0.0");
    }

    [Fact]
    public async Task About_ShowsTheGcuReadOnly_WithTheVersion()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        Assert.Contains("Version 1.0.0", run.Do("tap {A propos}"));

        var gcu = run.Do("tap {conditions générales}");
        Assert.Contains("(GeneralConditionUsePopup)", gcu);
        Assert.Contains("politique de confidentialité", gcu);
        // Here the conditions are read-only, with no accept button.
        Assert.DoesNotContain("J'accepte", gcu);
        Assert.Contains("(AboutPage)", run.Do("tap {Fermer}"));
    }

    [Fact]
    public async Task Disconnect_DeregistersTheDevice_AndForgetsTheToken()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        Assert.NotEmpty(run.State.Installations);

        Assert.Contains("(LoginPage)", run.Do("tap {Déconnecter}"));
        // The device is deregistered in the background, so the test polls with Until.
        AppRun.Until(() => run.State.Installations.IsEmpty);
        Assert.Empty(run.State.Sessions);

        var second = run.Restart();
        Assert.Contains("(LoginPage)", second);
        // After logout the user id field is kept and the password field is emptied.
        Assert.Contains("[AZ1] (Identifiant utilisateur)", second);
        Assert.Contains("[] (Mot de passe)", second);
    }

    [Fact]
    public async Task BackgroundUnauthorized_WhenTheTokenCantBeRenewed_SignsOutWithTheReason()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        // The password is changed and the tokens are cleared, so the stored token is rejected and
        // cannot be renewed with the old password.
        run.State.Passwords["AZ1@AZMOCK"] = "changed";
        run.State.Sessions.Clear();

        var screen = run.Do("push check");
        Assert.Contains("Raison : Mission(s) chargée(s) hors ligne", screen);
        Assert.Contains("(LoginPage)", run.Do("tap {Fermer}"));
        // The forced sign-out also drops the token, so a new start shows the login page.
        Assert.Contains("(LoginPage)", run.Restart());
    }
}
