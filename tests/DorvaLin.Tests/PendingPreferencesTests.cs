/*
 * Drives the flyout's pages through AppRun. Events recorded while the mock server is stopped stay
 * queued, and the pending and history pages send them once StartServerAsync brings it back. The
 * preferences page fetches settings and switches the list and detail models, and the debug page
 * shows the log. Restart starts the app again on the same data, which is how the tests check what
 * is kept. Posted counts received CHGARR events, so its value after each step tells how many times
 * the start event went out.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>The flyout's pending, history, preferences and debug pages.</summary>
public class PendingPreferencesTests
{
    /// <summary>How many times the server received the start event recorded here.</summary>
    static int Posted(AppRun run) =>
        run.State.Received.Where(r => r.Route == "data/missionevents").SelectMany(r => r.Body).Count(e => (string)e["EventCode"] == "CHGARR");

    /// <summary>Signs in and waits for the missions, downloaded in the background.</summary>
    static void SignIn(AppRun run)
    {
        run.SignIn();
        // The start-event button appears only once a mission row is listed, so this waits for the
        // background download.
        run.Shown("eventstart.png");
    }

    /// <summary>
    /// Opens the first start-event button, picks the loading-site arrival and validates; the three
    /// taps must come in this order.
    /// </summary>
    static void RecordStartEvent(AppRun run) =>
        run.Do("tap {eventstart.png}", "tap {ARRIVÉE SUR SITE CHARGEMENT}", "tap {Button: Valider}");

    /// <summary>The number of the first line of kind that holds text on the screen.</summary>
    static string Line(AppRun run, string kind, string text) =>
        Regex.Match(run.Screen, $@"(\d+)\. {kind}: [^\n]*{text}").Groups[1].Value;

    [Fact]
    public async Task Pending_ListsWhatTheBackEndMissed_SendPostsIt_SentOnesCanBeSentAgain()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        // Stopping the server before recording the event leaves it pending.
        await run.StopServerAsync();
        RecordStartEvent(run);
        // The delivery mission's end, scenario "scan", scan page left: its scans are kept as a draft.
        var delivery = Regex.Match(run.Screen, @"Exp : AZ DOCK.*?(\d+)\. ImageButton: eventend", RegexOptions.Singleline).Groups[1].Value;
        // Choosing the scan scenario, cancelling the scan page and confirming keeps the scans as a
        // draft.
        run.Do($"tap {delivery}", "tap {Traiter puis scanner}", "tap {Annuler}", "tap {Oui}");

        var pending = run.Do("tap {Menu: Historique des événements scannés}");
        Assert.Contains("Arrivée sur site chargement", pending);
        Assert.Contains("Scan effectué", pending);
        // Validated, the draft becomes a queued scan, still listed while sent ones are hidden.
        run.Do("tap {Menu: Mes missions}");
        // The same mission's end again, this time validated, which queues the scan.
        run.Do($"tap {run.Line("eventend.png", "Exp : AZ DOCK")}", "tap {Traiter puis scanner}", "tap {Button: Valider}", "tap {Valider}");
        Assert.Contains("Scan effectué", run.Do("tap {Menu: Historique des événements scannés}"));

        await run.StartServerAsync();
        // With the server back, Envoyer posts everything; sent items are hidden by default, so the
        // list empties.
        Assert.Contains("list (0 row(s))", run.Do("tap {Button: Envoyer}"));
        // One start event and one scan post reached the server.
        Assert.Equal(1, Posted(run));
        Assert.Single(run.State.Received, r => r.Route == "data/scanevents");

        // The preference shows sent events again; tapping the sent arrival row asks whether to
        // resend it.
        run.Do("tap {Menu: Préférences}", "tap {Afficher les événements déjà envoyés}", "tap {Menu: Historique des événements scannés}");
        Assert.Contains("QuestionYesNoPopup", run.Do($"tap {Line(run, "Tap", "Arrivée sur site chargement")}"));
        run.Do("tap {Oui}");
        // Each resend posts the same event once more: 2 after the single resend, 3 after the
        // toolbar's Renvoyer, which also resends the scans.
        Assert.Equal(2, Posted(run));
        run.Do("tap {Toolbar: Renvoyer}", "tap {Oui}");
        Assert.Equal(3, Posted(run));
        Assert.Equal(2, run.State.Received.Count(r => r.Route == "data/scanevents"));
    }

    [Fact]
    public async Task History_ListsSentEvents_ItsSendButtonPostsThePendingOnes()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        // The first event is sent while the server is up; the second, recorded after the stop,
        // stays pending across the restart.
        RecordStartEvent(run);
        await run.StopServerAsync();
        RecordStartEvent(run);
        run.Restart();
        // The received auto events went with the first one: all are listed, but not the one still pending.
        var history = run.Do("tap {Menu: Historique}");
        // Only the sent CHGARR appears in the history, along with the RECU event.
        Assert.Single(Regex.Matches(history, "Row: CHGARR"));
        Assert.Contains("Row: RECU", history);

        await run.StartServerAsync();
        // After sending, the history lists both CHGARR rows.
        Assert.Equal(2, Regex.Matches(run.Do("tap {Envoyer événements}"), "Row: CHGARR").Count);
        Assert.Equal(1, Posted(run));
    }

    [Fact]
    public async Task Preferences_GetSettingsShowsFailureThenSuccess_DebugOpensDebugPage()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        run.Do("tap {Menu: Préférences}");
        await run.StopServerAsync();
        // The failure text is checked on the screen left after the popup's Fermer.
        run.Do("tap {Recevoir les réglages}", "tap {Fermer}");
        Assert.Contains("Impossible de recevoir de nouveaux paramètres", run.Screen);

        await run.StartServerAsync();
        // With the server back, the same button reports that new settings were received.
        Assert.Contains("Vos nouveaux paramètres ont été reçus", run.Do("tap {Recevoir les réglages}"));
        Assert.Contains("(DebugPage)", run.Do("tap {Cell: Debug}"));
    }

    [Fact]
    public async Task Preferences_ModelAndTemplateChoicesChangeTheMissionsAndDetailPages_AndAreKept()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        // Toggles the default-models switch, then picks the compact list and detail models and the
        // dynamic detail template; the choices only follow the toggle.
        run.Do("tap {Menu: Préférences}", "tap {Utiliser les modèles par défaut}",
            "tap {Modèle liste missions}", "tap {Row: Compact}",
            "tap {Modèle détail mission}", "tap {Row: Compact}",
            "tap {Template détail mission}", "tap {Row: Dynamique}");

        run.Do("tap {Menu: Mes missions}");
        // The compact list row reads "Commande <number> à <town>".
        Assert.Contains("Commande AZUSR01001 à TOURNEFEUILLE", run.Shown("Commande AZUSR01001"));
        var detail = run.Do("tap {Commande AZUSR01001 à TOURNEFEUILLE}");
        Assert.Contains("(MissionDetailGenPage)", detail);
        Assert.Contains("Commande AZUSR01001", detail);
        // The dynamic template's general page leaves out the client line that the default detail
        // shows.
        Assert.DoesNotContain("Client : Client Azure", detail);

        // After the restart, the compact row must still show, so the choices are stored.
        run.Restart();
        Assert.Contains("Commande AZUSR01001 à TOURNEFEUILLE", run.Shown("Commande AZUSR01001"));
    }

    [Fact]
    public async Task Debug_ShowsLogNewestFirst_DetailPopup_PurgeEmptiesStoredMissions()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        var debug = run.Do("tap {Menu: Préférences}", "tap {Recevoir les réglages}", "tap {Cell: Debug}");
        // Newest first: EcmrGetSetting must sit above GetSetting, and InRange from 0 also fails if
        // either row is missing.
        Assert.InRange(debug.IndexOf("Row: EcmrGetSetting - Ok"), 0, debug.IndexOf("Row: GetSetting - Ok"));
        Assert.Contains("EcmrGetSetting - Ok", run.Do("tap {EcmrGetSetting - Ok}"));
        Assert.Contains("MessagePopup", run.Screen);

        // Purging empties the stored missions, so a restart with the server down has nothing to
        // list.
        run.Do("tap {Fermer}", "tap {Purge des Missions}");
        await run.StopServerAsync();
        // Started again with the back end down, the app can only show the missions it stored.
        run.Restart();
        // A short wait lets the restarted app load before the empty list is checked.
        Assert.Contains("list (0 row(s))", run.Do("wait 1"));
        // The server is started again so the run ends with it up.
        await run.StartServerAsync();
    }
}
