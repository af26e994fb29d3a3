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
    /// <summary>Signs in and waits until the missions, loaded in the background, are listed.</summary>
    static void SignIn(AppRun run)
    {
        run.SignIn();
        run.Shown("Dest : AZ GEMO BLAGNAC");
    }

    /// <summary>What the server received on route with an event of that code, waiting for the app's background send.</summary>
    static Received WaitReceived(AppRun run, string route, string code, Func<JToken, bool> test = null)
    {
        for (var i = 0; i < 100; i++)
        {
            var found = run.State.Received.FirstOrDefault(r => r.Route == route && r.Body.Any(e => (string)e["EventCode"] == code && (test == null || test(e))));
            if (found != null) return found;
            Thread.Sleep(100);
        }
        throw new Xunit.Sdk.XunitException($"no {code} received on {route}: {string.Join(", ", run.State.Received.Select(r => r.Route))}");
    }

    [Fact]
    public async Task EndEvent_ScenarioChosen_CardsFilled_RequirementChecked_EventSentAndMissionClosed()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        const string livRow = "Exp : AZ DOCK MediClass";

        // Two scenarios fit a delivery mission: the choice popup, then the end events.
        run.Do($"tap {run.Line("eventend.png", livRow)}");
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
        run.Do($"type {run.Line("Entry", "Palette")} 7x");
        Assert.Contains("Entry: [7]", run.Screen);
        run.Do($"type {run.Line("Entry", "Lettre de voiture")} LV-123", $"type {run.Line("Entry", "Poids Tonne")} 1,5",
            $"tap {run.Line("CheckBox", "Température dirigée")}", $"type {run.Line("Entry", "Kilométrage")} 12345",
            "type {Facultatif} RAS", "tap {Valider}");

        // Back to the list without the closed mission; the event is sent at once.
        Assert.Contains("(MissionsPage)", run.Screen);
        Assert.DoesNotContain(livRow, run.Screen);
        var evt = WaitReceived(run, "data/missionevents", "FINMIS").Body.Single(e => (string)e["EventCode"] == "FINMIS");
        Assert.Equal("FINMIS", (string)evt["EventCode"]);
        Assert.Equal(999124, (int)evt["MissionId"]);
        Assert.Equal("RAS", (string)evt["Comment"]);
        Assert.Equal(12345, (int)evt["Mileage"]);
        Assert.Equal(43.6047, (double)evt["ScanLocation"]["Latitude"], 3);
        Assert.Equal("LV-123", (string)evt["Order"]["Deliveries"][0]["Waybill"]);
        Assert.Equal(7, (int)evt["Order"]["Articles"][0]["Pallets"]);
        Assert.Equal(1.5, (double)evt["Order"]["Articles"][0]["WeightTon"]);
        Assert.True((bool)evt["Order"]["HasRegulatedTemperature"]);
        // The untouched date field is not sent as today.
        Assert.NotEqual(DateTime.Today, (DateTime)evt["Order"]["Deliveries"][0]["DateEnd"]);

        // The same event on the other mission, with a date picked: it is sent with that date.
        run.Do($"tap {run.Line("eventend.png", "Dest : AZ GEMO BLAGNAC")}", "tap {FIN DE MISSION}");
        run.Do($"type {run.Line("Entry", "Lettre de voiture")} LV-456", $"type {run.Line("Date", "Livré le")} 2026-12-24", "tap {Valider}");
        evt = WaitReceived(run, "data/missionevents", "FINMIS", e => (int)e["MissionId"] == 999123).Body.Single(e => (int)e["MissionId"] == 999123);
        Assert.Equal(new DateTime(2026, 12, 24), (DateTime)evt["Order"]["Deliveries"][0]["DateEnd"]);

        // The mission alarm downloads the missions again: the finished ones stay out of the list.
        var screen = run.Do("wait 25");
        Assert.Contains("AZUSR01002", screen);
        Assert.DoesNotContain(livRow, screen);
    }

    [Fact]
    public async Task SeveralMissions_LongPressSelectAndEnd_SameEventOnEachMission()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);

        // A long press starts the selection with that mission; a tap adds another.
        run.Do($"press {run.Line("Tap/Press", "Dest : AZ GEMO BLAGNAC")}");
        run.Do($"tap {run.Line("checkbox_unchecked.png", "Exp : AZ DOCK MediClass")}", "tap {eventEnd.png}");
        Assert.Contains("(MultipleEventSelectionPage)", run.Screen);

        // The only event for several missions is chosen at once; its trailer comes from the back end.
        Assert.Contains("ATTELAGE REMORQUE", run.Screen);
        run.Do($"tap {run.Line("Entry", "Remorque")}", "tap {REM02}", "tap {Valider}");
        Assert.Contains("(MissionsPage)", run.Screen);

        var events = WaitReceived(run, "data/missionevents", "ATTREM").Body.Where(e => (string)e["EventCode"] == "ATTREM").ToList();
        Assert.Equal(new[] { 999123, 999124 }, events.Select(e => (int)e["MissionId"]).OrderBy(id => id));
        Assert.All(events, e => Assert.Equal("REM02", (string)e["Trip"]["Trailer"]));
    }

    [Fact]
    public async Task ListField_ValuesDownloadedWhenAbsent_RefreshDownloadsAgain_ChoiceFillsField()
    {
        using var printed = new AppRun.Printed();
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        run.Do($"tap {run.Line("eventend.png", "Dest : AZ GEMO BLAGNAC")}", "tap {FIN DE MISSION}");
        int Downloads() => printed.Lines.Count(l => l.StartsWith("GET data/reference") && l.Contains("entity=Reasons"));

        // The reasons are not stored yet: they are downloaded, then kept.
        run.Do($"tap {run.Line("Entry", "Motif")}");
        Assert.Contains("Marchandise avariée", run.Screen);
        Assert.Equal(1, Downloads());
        run.Do("tap {Fermer}");
        run.Do($"tap {run.Line("Entry", "Motif")}");
        Assert.Equal(1, Downloads());

        // Refresh downloads them again; the choice fills the field.
        run.Do("tap {Actualiser}");
        Assert.Equal(2, Downloads());
        run.Do("tap {Livraison refusée}");
        Assert.Contains("Entry: [REF]", run.Screen);
    }

    [Fact]
    public async Task Photos_TakenScaledAndGreyed_ListedDeleted_PostedWithTheEvent()
    {
        // The camera's picture: 2000x1500, in colour.
        var photo = Path.Combine(Path.GetTempPath(), $"photo-{Guid.NewGuid():N}.png");
        using (var bitmap = new SkiaSharp.SKBitmap(2000, 1500))
        {
            bitmap.Erase(new SkiaSharp.SKColor(200, 40, 40));
            File.WriteAllBytes(photo, bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).ToArray());
        }
        await using var run = await AppRun.StartAsync(photo);
        SignIn(run);
        run.Do($"tap {run.Line("eventstart.png", "Dest : AZ GEMO BLAGNAC")}", "tap {LIVRÉ CONFORME}");

        // One picture, seen in the list, deleted; then another one.
        run.Do("tap {camera.png}", "tap {eye.png}");
        Assert.Contains("list (1 row(s))", run.Screen);
        run.Do("tap {Button: Supprimer}");
        Assert.Contains("list (0 row(s))", run.Screen);
        run.Do("tap {Fermer}", "tap {camera.png}", "tap {Valider}");
        Assert.Contains("(MissionsPage)", run.Screen);

        // Sent with the event, scaled to 1024 and in grey as the configuration asks.
        var received = WaitReceived(run, "data/missionevent", "LIVC");
        var file = Assert.Single(received.Files);
        Assert.StartsWith("Photos:", file);
        using var sent = SkiaSharp.SKBitmap.Decode(run.State.FileContents[file.Split(':')[1]]);
        Assert.Equal((1024, 768), (sent.Width, sent.Height));
        var pixel = sent.GetPixel(512, 384);
        // Grey up to the 5/6/5 bits of the RGB565 bitmap the app draws into.
        var channels = new[] { pixel.Red, pixel.Green, pixel.Blue };
        Assert.True(channels.Max() - channels.Min() <= 8, $"not grey: {pixel}");
        File.Delete(photo);
    }

    [Fact]
    public async Task Signature_CancelLeavesItEmpty_DrawnAndValidated_PngSentWithTheEvent()
    {
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        run.Do($"tap {run.Line("eventstart.png", "Dest : AZ GEMO BLAGNAC")}", "tap {LIVRÉ CONFORME}");

        run.Do("tap {ballpen2.png}");
        Assert.Contains("(SignaturePopup)", run.Screen);
        run.Do("tap {Annuler}");
        Assert.Contains("ImageButton: ballpen2.png", run.Screen);

        // Lines drawn on the pad and validated: the field shows the signature instead of the pen.
        run.Do("tap {ballpen2.png}", "type {Optionnel} Jean Client", "draw {Drawing} 10,10 60,80 120,20", "draw {Drawing} 20,90 140,90");
        Assert.Contains("Drawing: 2 line(s)", run.Screen);
        run.Do("tap {Valider}");
        Assert.Contains("(EventSelectionPage)", run.Screen);
        Assert.DoesNotContain("ballpen2.png", run.Screen);
        run.Do("tap {Valider}");

        var received = WaitReceived(run, "data/missionevent", "LIVC");
        Assert.Equal("Jean Client", (string)received.Body[0]["Signatory"]);
        var file = Assert.Single(received.Files);
        Assert.StartsWith("Signature:", file);
        using var png = SkiaSharp.SKBitmap.Decode(run.State.FileContents[file.Split(':')[1]]);
        Assert.Contains(png.Pixels, p => p.Red < 128);
    }

    [Fact]
    public async Task ScannedDocument_RunsToTheLicenceCheck_RefusedHere_NothingAttached()
    {
        using var printed = new AppRun.Printed();
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        // Starting offers the events for a start only.
        run.Do($"tap {run.Line("eventstart.png", "Dest : AZ GEMO BLAGNAC")}");
        Assert.Contains("LIVRÉ CONFORME", run.Screen);
        Assert.DoesNotContain("FIN DE MISSION", run.Screen);
        run.Do("tap {LIVRÉ CONFORME}");

        // The capture popup asks for the licence, which no licence server grants here: no frame,
        // so the shutter captures nothing; the back arrow closes it.
        run.Do("tap {scan_document.png}");
        Assert.Contains("(CameraOverlayCapturePopup)", run.Screen);
        Assert.Contains(printed.Lines, l => l.StartsWith("[Dynamsoft] licence 'YOUR_DYNAMSOFT_LICENSE_KEY' refused"));
        run.Do("tap {photo.png}");
        Assert.Contains("(CameraOverlayCapturePopup)", run.Screen);
        run.Do("tap {left_arrow.png}", "tap {Valider}");

        Assert.Null(WaitReceived(run, "data/missionevents", "LIVC").Files);
    }

    [Fact]
    public async Task Ecmr_DraftsIssued_SignFreightReachesZaldaZa_ResultOptionsWork()
    {
        using var printed = new AppRun.Printed();
        await using var run = await AppRun.StartAsync();
        SignIn(run);
        const string row = "Dest : AZ LIDL BLAGNAC";
        run.Do($"tap {run.Line("eventend.png", row)}", "tap {LIVRÉ E-CMR}", "tap {Valider}");

        // The order's draft document is issued, the issued one is not; then signing asks the
        // ZaldaZa SDK, whose app is not on this phone.
        Assert.Equal(new[] { "ECMR-AZ-0001" }, run.State.Received.Where(r => r.Route == "ecmr/freightDocument/issue").Select(r => (string)r.Body));
        Assert.Contains(printed.Lines, l => l.Contains("TrackError") && l.Contains("ZaldaZa n'est pas installée"));
        Assert.Contains(printed.Lines, l => l.Contains("ZaldaZaDriveServiceAndroid.SignFreight"));
        Assert.Contains("n'est pas installée", run.Screen);

        // An unsigned document comes back to be issued again and signed.
        run.Do("result 3002 unsignedFreightDocuments=ECMR-AZ-0001");
        Assert.Equal(2, run.State.Received.Count(r => r.Route == "ecmr/freightDocument/issue"));

        // A failed signing comes back as the e-CMR app's result: retry closes the options...
        run.Do("result 3009");
        Assert.Contains("(EcmrOptionPopup)", run.Screen);
        run.Do("tap {Renvoyer l'evenement}");
        Assert.Contains("Button: LIVRÉ E-CMR", run.Screen);
        // ...another event goes back to the list...
        run.Do("tap {Valider}", "result 1006", "tap {Choisir le document}");
        Assert.Contains("Row: LIVRÉ E-CMR", run.Screen);
        // ...and the event is saved without the signature.
        run.Do("tap {LIVRÉ E-CMR}", "tap {Valider}", "result 3009", "tap {Valider l'evenement}");
        Assert.Contains("(MissionsPage)", run.Screen);
        var saved = WaitReceived(run, "data/missionevents", "LIVECMR").Body.Single(e => (string)e["EventCode"] == "LIVECMR");
        Assert.Equal(1000124, (int)saved["MissionId"]);
        Assert.False(saved["EcmrDocSigned"]?.HasValues ?? false);

        // A signing that succeeds saves the event with the signed documents.
        run.Do($"tap {run.Line("eventend.png", row)}", "tap {LIVRÉ E-CMR}", "tap {Valider}", "result 3007 signedFreightDocuments=ECMR-AZ-0001,ECMR-AZ-0002");
        Assert.Contains("(MissionsPage)", run.Screen);
        var signed = WaitReceived(run, "data/missionevents", "LIVECMR", e => e["EcmrDocSigned"]?.HasValues == true).Body.Single(e => e["EcmrDocSigned"]?.HasValues == true);
        Assert.Equal(new[] { "ECMR-AZ-0001", "ECMR-AZ-0002" }, signed["EcmrDocSigned"].Select(id => (string)id));
    }
}
