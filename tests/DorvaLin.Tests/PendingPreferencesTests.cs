using System.Text.RegularExpressions;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>The flyout's pending, history, preferences and debug pages (JOBS.md 19, 20, 25, 26).</summary>
public class PendingPreferencesTests
{
    static int Posted(AppRun run) => run.State.Received.Count(r => r.Route == "data/missionevents");

    static void RecordStartEvent(AppRun run) =>
        run.Do("tap {eventstart.png}", "tap {ARRIVÉE SUR SITE CHARGEMENT}", "tap {Button: Valider}");

    [Fact]
    public async Task Pending_ListsWhatTheBackEndMissed_SendPostsIt_SentOnesCanBeSentAgain()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        await run.StopServerAsync();
        RecordStartEvent(run);
        // The delivery mission's end, scenario "scan", scan page left: its scans are kept as a draft.
        var delivery = run.Screen[run.Screen.IndexOf("Exp : AZ DOCK")..];
        run.Do($"tap {Regex.Match(delivery, @"(\d+)\. ImageButton: eventend").Groups[1].Value}", "tap {Traiter puis scanner}", "tap {Annuler}", "tap {Oui}");

        var pending = run.Do("tap {Menu: Historique des événements scannés}");
        Assert.Contains("list (2 row(s))", pending);
        Assert.Contains("Arrivée sur site chargement", pending);
        Assert.Contains("Scan effectué", pending);

        await run.StartServerAsync();
        Assert.Contains("list (0 row(s))", run.Do("tap {Button: Envoyer}"));
        Assert.Equal(1, Posted(run));
        Assert.Single(run.State.Received, r => r.Route == "data/scanevents");

        run.Do("tap {Menu: Préférences}", "tap {Afficher les événements déjà envoyés}", "tap {Menu: Historique des événements scannés}");
        Assert.Contains("list (2 row(s))", run.Screen);
        Assert.Contains("QuestionYesNoPopup", run.Do("tap {Tap: Mission:999123}"));
        run.Do("tap {Oui}");
        Assert.Equal(2, Posted(run));
        run.Do("tap {Toolbar: Renvoyer}", "tap {Oui}");
        Assert.Equal(3, Posted(run));
        Assert.Equal(2, run.State.Received.Count(r => r.Route == "data/scanevents"));
    }

    [Fact]
    public async Task History_ListsSentEvents_ItsSendButtonPostsThePendingOnes()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        RecordStartEvent(run);
        await run.StopServerAsync();
        RecordStartEvent(run);
        run.Restart();
        var history = run.Do("tap {Menu: Historique}");
        Assert.Contains("list (1 row(s))", history);
        Assert.Contains("CHGARR", history);

        await run.StartServerAsync();
        Assert.Contains("list (2 row(s))", run.Do("tap {Envoyer événements}"));
        Assert.Equal(1, Posted(run));
    }

    [Fact]
    public async Task Preferences_GetSettingsShowsFailureThenSuccess_DebugOpensDebugPage()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        run.Do("tap {Menu: Préférences}");
        await run.StopServerAsync();
        run.Do("tap {Recevoir les réglages}", "tap {Fermer}");
        Assert.Contains("Impossible de recevoir de nouveaux paramètres", run.Screen);

        await run.StartServerAsync();
        Assert.Contains("Vos nouveaux paramètres ont été reçus", run.Do("tap {Recevoir les réglages}"));
        Assert.Contains("(DebugPage)", run.Do("tap {Cell: Debug}"));
    }

    [Fact]
    public async Task Debug_ShowsLogNewestFirst_DetailPopup_PurgeEmptiesStoredMissions()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        var debug = run.Do("tap {Menu: Préférences}", "tap {Recevoir les réglages}", "tap {Cell: Debug}");
        Assert.True(debug.IndexOf("Row: EcmrGetSetting - Ok") < debug.IndexOf("Row: GetSetting - Ok"));
        Assert.Contains("EcmrGetSetting - Ok", run.Do("tap {EcmrGetSetting - Ok}"));
        Assert.Contains("MessagePopup", run.Screen);

        run.Do("tap {Fermer}", "tap {Purge des Missions}");
        await run.StopServerAsync();
        // Started again with the back end down, the app can only show the missions it stored.
        Assert.Contains("list (0 row(s))", run.Restart());
        await run.StartServerAsync();
    }
}
