using DorvaLin.XCServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>
/// Recording events from the missions list (stubs/Device against stubs/XCServer): the scenario,
/// the event page and its cards, then what the back end receives.
/// </summary>
public class EventsTests
{
    /// <summary>The number of the first line holding text after the line holding row.</summary>
    static int After(AppRun run, string row, string text)
    {
        var lines = run.Screen.Split('\n');
        var start = Array.FindIndex(lines, l => l.Contains(row));
        foreach (var line in lines.Skip(start + 1))
        {
            var t = line.Trim();
            var dot = t.IndexOf(". ");
            if (dot > 0 && int.TryParse(t[..dot], out var n) && t.Contains(text)) return n;
        }
        throw new Xunit.Sdk.XunitException($"no '{text}' after '{row}' on:\n{run.Screen}");
    }

    /// <summary>What the server received on route, waiting for the app's background send.</summary>
    static Received WaitReceived(AppRun run, string route, Func<Received, bool> test = null)
    {
        for (var i = 0; i < 100; i++)
        {
            var found = run.State.Received.FirstOrDefault(r => r.Route == route && (test == null || test(r)));
            if (found != null) return found;
            Thread.Sleep(100);
        }
        throw new Xunit.Sdk.XunitException($"nothing received on {route}: {string.Join(", ", run.State.Received.Select(r => r.Route))}");
    }

    [Fact]
    public async Task EndEvent_ScenarioChosen_CardsFilled_RequirementChecked_EventSentAndMissionClosed()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();
        const string livRow = "Exp : AZ DOCK MediClass";

        // Two scenarios fit a delivery mission: the choice popup, then the end events.
        run.Do($"tap {After(run, livRow, "eventend.png")}");
        Assert.Contains("Que voulez-vous faire ?", run.Do());
        run.Do("tap {Traiter les missions}");
        Assert.Contains("(EventSelectionPage)", run.Screen);
        Assert.Contains("Fin d'opération", run.Screen);

        // The event's fields as cards: text, decimal, integer, date, yes/no, list; date, time, mileage.
        run.Do("tap {FIN DE MISSION}");
        foreach (var field in new[] { "Lettre de voiture *", "Poids Tonne", "Palette", "Livré le", "Température dirigée", "Motif", "Kilométrage" })
            Assert.Contains(field, run.Screen);
        Assert.Contains("Time:", run.Screen);
        Assert.Contains("CheckBox: [ ]", run.Screen);

        // The mandatory field is empty: the requirement popup, nothing sent.
        run.Do("tap {Valider}");
        Assert.Contains("Données invalides", run.Screen);
        run.Do("tap {Fermer}");

        // The integer field keeps digits only.
        run.Do($"type {After(run, "Palette", "Entry")} 7x");
        Assert.Contains("Entry: [7]", run.Screen);
        run.Do($"type {After(run, "Lettre de voiture", "Entry")} LV-123", $"type {After(run, "Poids Tonne", "Entry")} 1,5",
            $"tap {After(run, "Température dirigée", "CheckBox")}", $"type {After(run, "Kilométrage", "Entry")} 12345",
            "type {Facultatif} RAS", "tap {Valider}");

        // Back to the list without the closed mission; the event is sent at once.
        Assert.Contains("(MissionsPage)", run.Screen);
        Assert.DoesNotContain(livRow, run.Screen);
        var evt = (JObject)WaitReceived(run, "data/missionevents").Body[0];
        Assert.Equal("FINMIS", (string)evt["EventCode"]);
        Assert.Equal(999124, (int)evt["MissionId"]);
        Assert.Equal("RAS", (string)evt["Comment"]);
        Assert.Equal(12345, (int)evt["Mileage"]);
        Assert.Equal(43.6047, (double)evt["ScanLocation"]["Latitude"], 3);
        Assert.Equal("LV-123", (string)evt["Order"]["Deliveries"][0]["Waybill"]);
        Assert.Equal(7, (int)evt["Order"]["Articles"][0]["Pallets"]);
        Assert.Equal(1.5, (double)evt["Order"]["Articles"][0]["WeightTon"]);
        Assert.True((bool)evt["Order"]["HasRegulatedTemperature"]);
    }

    [Fact]
    public async Task SeveralMissions_LongPressSelectAndEnd_SameEventOnEachMission()
    {
        await using var run = await AppRun.StartAsync();
        run.SignIn();

        // A long press starts the selection with that mission; a tap adds another.
        run.Do($"press {After(run, "Dest : AZ GEMO BLAGNAC", "Tap/Press")}");
        run.Do($"tap {After(run, "Exp : AZ DOCK MediClass", "checkbox_unchecked.png")}", "tap {eventEnd.png}");
        Assert.Contains("(MultipleEventSelectionPage)", run.Screen);

        // The only event for several missions is chosen at once; its trailer comes from the back end.
        Assert.Contains("ATTELAGE REMORQUE", run.Screen);
        run.Do($"tap {After(run, "Remorque", "Entry")}", "tap {REM02}", "tap {Valider}");
        Assert.Contains("(MissionsPage)", run.Screen);

        var events = WaitReceived(run, "data/missionevents").Body;
        Assert.Equal(new[] { 999123, 999124 }, events.Select(e => (int)e["MissionId"]).OrderBy(id => id));
        Assert.All(events, e => Assert.Equal("ATTREM", (string)e["EventCode"]));
        Assert.All(events, e => Assert.Equal("REM02", (string)e["Trip"]["Trailer"]));
    }

    [Fact]
    public async Task ListField_ValuesDownloadedWhenAbsent_RefreshDownloadsAgain_ChoiceFillsField()
    {
        var printed = new StringWriter();
        var console = Console.Out;
        Console.SetOut(printed);
        try
        {
            await using var run = await AppRun.StartAsync();
            run.SignIn();
            run.Do($"tap {After(run, "Dest : AZ GEMO BLAGNAC", "eventend.png")}", "tap {FIN DE MISSION}");

            // The reasons are not stored yet: they are downloaded, then kept.
            run.Do($"tap {After(run, "Motif", "Entry")}");
            Assert.Contains("Marchandise avariée", run.Screen);
            Assert.Single(Downloads(printed));
            run.Do("tap {Fermer}");
            run.Do($"tap {After(run, "Motif", "Entry")}");
            Assert.Single(Downloads(printed));

            // Refresh downloads them again; the choice fills the field.
            run.Do("tap {Actualiser}");
            Assert.Equal(2, Downloads(printed).Count());
            run.Do("tap {Livraison refusée}");
            Assert.Contains("Entry: [REF]", run.Screen);
        }
        finally
        {
            Console.SetOut(console);
        }

        static IEnumerable<string> Downloads(StringWriter printed) =>
            printed.ToString().Split('\n').Where(l => l.StartsWith("GET data/reference") && l.Contains("entity=Reasons"));
    }
}
