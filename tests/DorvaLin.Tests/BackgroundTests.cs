/*
 * Drives the whole app through AppRun against a mock server and checks what the background alarms
 * and push messages do. The checks look at three things: the requests recorded in State.Received,
 * the screen text that run.Do and run.Shown return, and the request lines in the Printed capture.
 * Each test starts its own run and signs in. It then either queues missions in the server's
 * AddedMissions bag or waits with "wait N" so that the alarms fire. Missions builds a user's mock
 * mission set so a test can alter it, and Requests pulls the request lines out of the capture.
 */
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Service.Consumer;
using DorvaLin.XCServer;
using Newtonsoft.Json;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>
/// The Android alarms' sync, GPS positions, automatic events and push notifications, from the
/// program's start. The alarms run on real time: missions and pushes 20 s after sign-in,
/// third-party documents 30 s after.
/// </summary>
public class BackgroundTests
{
    [Fact]
    public async Task Alarms_DownloadTheMissionsAddedOnTheServer_AndTheirThirdPartiesDocuments()
    {
        // Opened before the app starts, so the captured text covers everything printed from
        // sign-in through the alarms.
        using var printed = new AppRun.Printed();
        await using var run = await AppRun.StartAsync();
        // The mission number must be absent right after sign-in, because it only arrives through
        // the AddedMissions entry below; seeing it later proves that the alarm downloaded it.
        Assert.DoesNotContain("AZUSR02001", run.SignIn());
        var wrap = await Missions("AZ2");
        // Giving the first order's client a security document id is what makes the third-party
        // documents alarm request SEC-001.
        wrap.Orders[0].Client.SecurityDocumentIds = new List<string> { "SEC-001" };
        // Queued on the mock server for company AZMOCK and user AZ1, the account signed in above,
        // so the next mission download includes it.
        run.State.AddedMissions.Add(new AddedMissions("AZMOCK", "AZ1", wrap));

        // 33 s covers both the 20 s missions alarm and the 30 s documents alarm after sign-in,
        // with a few seconds of slack.
        Assert.Contains("AZUSR02001", run.Do("wait 33"));
        // The document request names the user as user@company, here AZ1@AZMOCK.
        Assert.Contains("GET data/documents user=AZ1@AZMOCK document=SEC-001", printed.ToString());
    }

    [Fact]
    public async Task Gps_PositionsOfTheDeviceArePostedByThePushAlarm()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        // No position is posted before the push alarm first runs.
        Assert.DoesNotContain(run.State.Received, r => r.Route == "data/positions");

        // 22 s passes the push alarm's 20 s mark after sign-in.
        run.Do("wait 22");
        // Each request body is a list of positions; flattening them means every posted position is
        // checked, not only the first request's.
        var positions = run.State.Received.Where(r => r.Route == "data/positions").SelectMany(r => r.Body).ToList();
        Assert.NotEmpty(positions);
        // The latitude and longitude are compared as one tuple, so every position must match both
        // values at once.
        Assert.All(positions, p => Assert.Equal((43.6047, 1.4442), ((double)p["Latitude"], (double)p["Longitude"])));
    }

    [Fact]
    public async Task EventAuto_AsksOnArrival_YesIsSentByThePushAlarm_DoNotAskIsNotAskedAgain_InTheBackgroundItNotifies()
    {
        using var printed = new AppRun.Printed();
        await using var run = await AppRun.StartAsync();
        // Three loading missions at the phone's position: AZUSR02001's load (to a "Dest") and delivery, AZUSR03001's load.
        var wrap = await Missions("AZ2");
        var az3 = await Missions("AZ3");
        wrap.Missions.Add(az3.Missions[0]);
        wrap.Orders.AddRange(az3.Orders);
        wrap.Trips.AddRange(az3.Trips);
        // Every mission becomes a loading type at the same coordinates the GPS test expects from
        // the device, so each one qualifies for the arrival question.
        foreach (var mission in wrap.Missions)
        {
            (mission.Type, mission.Address.Latitude, mission.Address.Longitude) = (EMissionType.Charg, 43.6047, 1.4442);
        }
        run.State.AddedMissions.Add(new AddedMissions("AZMOCK", "AZ1", wrap));
        run.SignIn();
        // Waits until AZUSR03001 shows, which means the merged download was stored.
        run.Shown("AZUSR03001");

        // New settings restart the automatic event alarm, which first runs at once.
        run.Do("push settings");
        // Waits for the first question popup, which the restarted alarm raises at once.
        var screen = run.Shown("(EventAutoQuestionPopup)");
        var asked = new List<string>();
        // Each popup is answered by its content: AZUSR03001's is postponed, the one showing "Dest
        // : " gets Oui, and any other gets "Ne plus demander". The loop ends when no popup
        // remains, whatever order they come in.
        while (screen.Contains("(EventAutoQuestionPopup)"))
        {
            var answer = screen.Contains("AZUSR03001") ? "Rappeler ultérieurement" : screen.Contains("Dest : ") ? "Oui" : "Ne plus demander";
            asked.Add(answer);
            screen = run.Do($"tap {{{answer}}}");
        }
        // Sorted before comparing, so the check passes for any popup order while still requiring
        // exactly three questions, one per answer.
        Assert.Equal(new[] { "Ne plus demander", "Oui", "Rappeler ultérieurement" }, asked.Order());

        // A second settings push asks again about the postponed AZUSR03001; postponing it once
        // more returns to the missions page.
        screen = run.Do("push settings");
        Assert.Contains("AZUSR03001", screen);
        Assert.Contains("(MissionsPage)", run.Do("tap {Rappeler ultérieurement}"));

        // While the app is in the foreground, the question is a popup and no notification is
        // printed.
        Assert.DoesNotContain("Arrivée sur site", printed.ToString());
        // With the app sent home, the same settings push raises notification 0 instead of a popup.
        run.Do("home", "push settings");
        Assert.Contains("[notification 0] Arrivée sur site: Pose d'un événement auto. Action requise", printed.ToString());

        // 20 s lets the push alarm send the events recorded from the answers.
        run.Do("wait 20");
        // Routes are matched by prefix, so every route starting with data/missionevent counts;
        // only CHGARR arrival events are kept.
        var sent = run.State.Received.Where(r => r.Route.StartsWith("data/missionevent")).SelectMany(r => r.Body).Where(e => (string)e["EventCode"] == "CHGARR");
        // Single fails if the postponed or declined missions also produced an arrival event; only
        // the first mission's may be sent.
        Assert.Equal(wrap.Missions[0].Id, (int)Assert.Single(sent)["MissionId"]);
    }

    [Fact]
    public async Task Push_RegistersWithTheUserTags_MissionCheckAndSettingsActions()
    {
        using var printed = new AppRun.Printed();
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        // The last installation registration after sign-in; its tags tie the device to the user,
        // written user@company, and to the company.
        var installation = run.State.Received.Last(r => r.Route == "api/installation").Body;
        Assert.Equal(new[] { "User:AZ1@AZMOCK", "Company:AZMOCK" }, installation["Tags"].Select(t => (string)t));

        // Phone.Run itself: the JSON's braces are not a screen line.
        Assert.Contains("AZUSR02001", run.Phone.Run("push mission " + JsonConvert.SerializeObject(await Missions("AZ2"))));
        // A check downloads the user's missions, which leaves out the pushed ones.
        Assert.DoesNotContain("AZUSR02001", run.Do("push check"));
        // After the mission push and the check push, this settings push should leave two mission
        // downloads and exactly one settings download in the request log.
        run.Do("push settings");
        // Snapshot of the request lines, compared with a later read to show that the next pushes
        // download nothing.
        var requests = Requests(printed);
        Assert.Equal(2, requests.Count(r => r.StartsWith("GET data/missions ")));
        Assert.Single(requests, r => r.StartsWith("GET data/settings "));

        // Neither a message push nor an automatic-event push may add a GET, so the GET count must
        // equal the snapshot's.
        run.Do("push message hello", "push evtAuto");
        Assert.Equal(requests.Count(r => r.StartsWith("GET ")), Requests(printed).Count(r => r.StartsWith("GET ")));
    }

    [Fact]
    public async Task Logout_CancelsTheAlarms_AndSigningInAgainRegistersTheDeviceAgain()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        // Logging out unregisters the device; the server's Installations empty asynchronously,
        // hence the wait.
        run.Do("tap {Déconnecter}");
        AppRun.Until(() => run.State.Installations.IsEmpty);

        // The push alarm would have run 20 s after the sign-in.
        run.Do("wait 22", "type {Mot de passe} pwd", "tap {Connexion}");
        // Signing in again registers exactly one installation.
        AppRun.Until(() => run.State.Installations.Count == 1);

        // The debug page lists the app's log, newest first.
        var rows = run.Do("tap {Préférences}", "tap {Debug}").Split('\n').Where(l => l.Contains(". Row: ")).ToList();
        // The log is newest first, so the new sign-in's Token Refreshed row has a smaller index
        // than the logout's Notification->Reset row.
        int signedIn = rows.FindIndex(r => r.Contains("Token Refreshed")), loggedOut = rows.FindIndex(r => r.Contains("Notification->Reset"));
        // InRange from 0 also fails when either row is missing, since FindIndex then gives -1 or a
        // bound below signedIn.
        Assert.InRange(signedIn, 0, loggedOut);
        // GetRange takes the rows from the new sign-in up to, but not including, the logout; none
        // may be an alarm Intent- row.
        Assert.DoesNotContain(rows.GetRange(signedIn, loggedOut - signedIn), r => r.Contains("Intent-"));
    }

    /// <summary>
    /// The mission set the mock server returns for this user of company AZMOCK, fetched directly so
    /// a test can change it before queuing it.
    /// </summary>
    static Task<MissionWrap> Missions(string user) => new XCServiceMock("AZMOCK", user).DataMissionsAsync(null);

    /// <summary>The server's request lines, one per request.</summary>
    static List<string> Requests(AppRun.Printed printed) =>
        printed.ToString().Split('\n').Where(l => System.Text.RegularExpressions.Regex.IsMatch(l, "^(GET|POST|PUT|DELETE) ")).ToList();

}
