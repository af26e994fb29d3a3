/*
 * Checks the missions screens end to end. AppRun starts the app on a mock server; the tests sign
 * in, tap by visible text, and assert on the returned screen text. They also check the events the
 * server recorded in State.Received and what the run opened: maps, the dialer and files.
 * SecurityMission builds a one-mission set whose ids link its mission, order, steps and trip;
 * several tests queue it in AddedMissions before sign-in so the first download brings it. Posted
 * filters the recorded mission events by code.
 */
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.XCServer;
using Contact = DorvaLin.Models.Metiers.Missions.Contact;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>The missions: list, history, detail, contact, third-party documents and e-CMR PDF, from the program's start.</summary>
public class MissionsTests
{
    [Fact]
    public async Task ListIsDownloadedOnceSortedAndSearchable_ThenReadFromTheDatabase_PullDownloadsAgain()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        // Waits for the second order's row, so the whole list is on screen before positions are
        // compared.
        var list = run.Shown("N°AZUSR01002");
        // Sorted by date (the company's MissionsSortPolicy): the trip's mission (no order number), a day after
        // the first order's, comes before the second order's, though the server sends it last.
        Assert.True(list.IndexOf("Row: N° / Le") < list.IndexOf("N°AZUSR01002"), list);
        // RECU events are posted in the background after the download, so the test waits for the
        // first one.
        AppRun.Until(() => Posted(run, "RECU").Any());
        // Grouped by mission id, each group must hold one event; a mission whose received event
        // was posted twice fails Single.
        Assert.All(Posted(run, "RECU").GroupBy(e => (int)e["MissionId"]), g => Assert.Single(g));

        // Searching "muret" narrows the list to two rows.
        Assert.Contains("list (2 row(s))", run.Do("tap {view.png}", "type {Search} muret"));

        // The mission is queued after the first download. After the restart the list comes from
        // the database, so the mission may only appear once Refresh downloads again.
        run.State.AddedMissions.Add(new AddedMissions("AZMOCK", "AZ1", SecurityMission()));
        run.Restart();
        // Waits for an existing row first, so the absence check runs on a loaded list.
        Assert.DoesNotContain("AZSEC001", run.Shown("N°AZUSR01001"));
        run.Do("tap {Refresh}");
        Assert.Contains("N°AZSEC001", run.Shown("N°AZSEC001"));
    }

    [Fact]
    public async Task HistoryShowsOnlyFinishedMissions_AndGoesBack()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        run.Shown("N°AZUSR01001");
        // The mock missions include no finished one, so the history list is empty.
        var history = run.Do("tap {Toolbar: Historique}");
        Assert.Contains("(MissionsHistoryPage)", history);
        Assert.Contains("list (0 row(s))", history);
        Assert.Contains("N°AZUSR01001", run.Do("tap {Toolbar: Missions}"));
    }

    [Fact]
    public async Task TappingANewMissionPostsItsReadEvent_AndShowsItsDetailTabs()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        run.Shown("N°AZUSR01001");
        // The first tap on a new mission opens the rail detail page on its general tab and marks
        // it read.
        var general = run.Do("tap {N°AZUSR01001}");
        Assert.Contains("(MissionDetailRailPage)", general);
        Assert.Contains("Client : Client Azure", general);
        Assert.Contains("Boites", run.Do("tap {mission_article.png}"));
        Assert.Contains("MEMO CHAUFFEUR MISSION - 999123", run.Do("tap {mission_memo.png}"));
        // The LU event is posted asynchronously; exactly one must exist, for the mission tapped.
        AppRun.Until(() => Posted(run, "LU").Any());
        Assert.Equal(999123, (int)Posted(run, "LU").Single()["MissionId"]);
        // An event recorded from the detail goes back to the list, the navigation's root.
        Assert.Contains("(MissionsPage)", run.Do("tap {eventstart.png}", "tap {ARRIVÉE SUR SITE CHARGEMENT}", "tap {Button: Valider}"));
    }

    [Fact]
    public async Task AMissionTheServerNoLongerSends_ShowsItsNotice_AndDoesNotOpen()
    {
        await using var run = await AppRun.StartAsync();
        // Queued before sign-in, so the first download brings the mission.
        run.State.AddedMissions.Add(new AddedMissions("AZMOCK", "AZ1", SecurityMission()));
        run.SignIn();
        // In multi-select the list is not rebuilt, so the row stays when the next download drops the mission.
        run.Do($"press {run.Line("Tap/Press", "N°AZSEC001")}");
        // Emptying the bag makes the next download leave the mission out.
        run.State.AddedMissions.TryTake(out _);
        // 25 s lets the 20 s missions alarm download again before the back arrow is tapped.
        run.Do("wait 25", "tap {white_arrow_left.png}");
        // The stale row still shows, but tapping it gives the unavailable notice instead of the
        // detail.
        Assert.Contains("Mission indisponible", run.Do("tap {N°AZSEC001}"));
        Assert.Contains("(MissionsPage)", run.Do("tap {Fermer}"));
    }

    [Fact]
    public async Task DetailOpensNavigationAndOffersBothNumbersToCall()
    {
        await using var run = await AppRun.StartAsync();
        run.State.AddedMissions.Add(new AddedMissions("AZMOCK", null, SecurityMission()));
        run.SignIn();
        run.Shown("N°AZSEC001");
        run.Do("tap {N°AZSEC001}", "tap {gps.png}");
        // The geo link carries SecurityMission's fixed coordinates, 43.6 and 1.44, twice, followed
        // by the address name.
        Assert.Contains("[open] geo:43.6,1.44?q=43.6,1.44(AZ SITE SECURISE)", run.Opened.ToString());
        var choice = run.Do("tap {contact.png}");
        // Both the contact's landline and mobile numbers are offered.
        Assert.Contains("0561000000", choice);
        Assert.Contains("0612345678", choice);
        run.Do("tap {phone.png}");
        // The landline is dialled as 0561000000 with its leading 0 replaced by +33, giving
        // +33561000000.
        Assert.Contains("[dial] +33561000000", run.Opened.ToString());
    }

    [Fact]
    public async Task SecurityDocumentIsDownloadedAndOpenedFromTheAppDataFolder()
    {
        await using var run = await AppRun.StartAsync();
        run.State.AddedMissions.Add(new AddedMissions("AZMOCK", null, SecurityMission()));
        run.SignIn();
        run.Shown("N°AZSEC001");
        run.Do("tap {N°AZSEC001}", "tap {form.png}");
        // The document lands under the run's data directory, in files/.local/share, under the name
        // the assertion expects.
        var file = Path.Combine(run.DataDir, "files", ".local", "share", "consignes-securite.pdf");
        Assert.Contains("[open file] " + file, run.Opened.ToString());
        // The downloaded file is checked by content: its text must begin with the PDF header.
        Assert.StartsWith("%PDF", File.ReadAllText(file));
    }

    [Fact]
    public async Task EcmrPdfGoesToTheZaldaZaApp_OrSaysTheIdIsMissing()
    {
        // AZ1 has a ZaldaZa account; AZ3 (data/ecmr.json) has e-CMR but no account.
        foreach (var (user, message) in new[] { ("AZ1", "L'application ZaldaZa n'est pas installée."), ("AZ3", "Identifiant ZaldaZa manquant") })
        {
            // Declared inside the loop, each run is disposed at the end of its pass, so the two
            // users never share an app.
            await using var run = await AppRun.StartAsync();
            run.State.AddedMissions.Add(new AddedMissions("AZMOCK", null, SecurityMission()));
            run.SignIn(user);
            run.Shown("N°AZSEC001");
            // The ZaldaZa SDK has no Java side here: with an account, it finds no ZaldaZa app on the phone.
            Assert.Contains(message, run.Do("tap {N°AZSEC001}", "tap {mission_memo.png}", "tap {ecmr.png}"));
        }
    }

    /// <summary>A mission whose client has a security document, whose steps have an e-CMR and whose contact has two numbers.</summary>
    static MissionWrap SecurityMission()
    {
        // Every address gets the same street, zipcode and coordinates; only the name and town
        // differ.
        FullAddress Address(string name, string town) => new() { AddressName = name, Address = ["1 rue du Port"], Zipcode = "31000", Town = town, Latitude = 43.6, Longitude = 1.44 };
        // Dated a week from now, so the mission's dates move with the clock on each run.
        var start = DateTimeOffset.Now.AddDays(7);
        // The ids link the parts: the mission's TransportOrderId 777000 and TripId 777100 match
        // the order and trip, OrderStepId 1 is the load step, and the pair joins load step 1 to
        // delivery step 2.
        return new MissionWrap
        {
            Missions = [new Mission { Id = 777001, TripId = 777100, TransportOrderId = 777000, OrderStepId = 1, Type = EMissionType.CHG, DateStart = start, DateEnd = start.AddHours(1),
                Address = Address("AZ SITE SECURISE", "TOULOUSE"), Contact = new Contact { Name = "Paul", PhoneNumber = "0561000000", CellPhoneNumber = "0612345678" }, Memo = ["MEMO SECURITE"] }],
            Orders = [new TransportationOrder { Id = 777000, Number = "AZSEC001", Reference = "RF-SEC",
                Client = new ThirdParty { Code = "AZSEC", Name = "Client Securite", SecurityDocumentIds = ["SEC-001"] },
                Loads = [new OrderStep { Id = 1, Address = Address("AZ SITE SECURISE", "TOULOUSE") }],
                Deliveries = [new OrderStep { Id = 2, Address = Address("AZ DEPOT", "BLAGNAC") }],
                OrderStepPairs = [new OrderStepPair { Id = 1, LoadOrderStepId = 1, DeliveryOrderStepId = 2, ExternalIdentifier = "FD-777" }],
                Articles = [new Article { Code = "BOX", Label = "Boites", Pallets = 2, WeightTon = 0.5 }], HandlingUnits = [] }],
            Trips = [new Trip { Id = 777100, DateStart = start }],
        };
    }

    /// <summary>The mission events with this code that the server received.</summary>
    static List<Newtonsoft.Json.Linq.JToken> Posted(AppRun run, string eventCode) =>
        run.State.Received.Where(r => r.Route == "data/missionevents").SelectMany(r => r.Body).Where(e => (string)e["EventCode"] == eventCode).ToList();
}
