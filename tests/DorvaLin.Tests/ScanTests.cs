/*
 * Drives the app through AppRun with text commands, then checks the screen text it returns and the
 * requests the stub server records in run.State.Received. Every test calls StartOnScanPage, which
 * starts a fresh run, signs in and opens the delivery mission's scan page. The "n / 9" counter
 * counts the scanned units of the mission's order. Units typed or scanned from outside the order
 * are listed as "+" rows. The last test follows a scan through a kept draft to the scan event that
 * is sent.
 */
using Xunit;

namespace DorvaLin.Tests;

/// <summary>
/// Scanning the handling units of a delivery mission (stubs/Device against stubs/XCServer): the
/// scan page, typed and hardware barcodes, per-unit events, then the scan event sent.
/// </summary>
public class ScanTests
{
    /// <summary>
    /// Text of the mission line on the missions page; the last test also waits for it to disappear
    /// from the list.
    /// </summary>
    const string Delivery = "Exp : AZ DOCK MediClass";

    /// <summary>The delivery mission's end, scenario "scan": the scan page of its order's units.</summary>
    static void OpenScanPage(AppRun run)
    {
        // The delivery line has to be on screen before Line looks up its eventend.png element.
        run.Shown(Delivery);
        run.Do($"tap {run.Line("eventend.png", Delivery)}", "tap {Traiter puis scanner}");
        // Waiting for the order's last unit means callers start on a scan page whose rows are
        // loaded.
        run.Shown("AZUSR0100100900");
    }

    /// <summary>
    /// The caller owns the returned run and disposes it with await using.
    /// </summary>
    static async Task<AppRun> StartOnScanPage()
    {
        var run = await AppRun.StartAsync();
        run.SignIn();
        OpenScanPage(run);
        return run;
    }

    [Fact]
    public async Task PhotoScenario_OpensTheScanPage_WithTheOrdersUnits()
    {
        await using var run = await StartOnScanPage();
        Assert.Contains("(HandlingUnitsScanPage)", run.Screen);
        Assert.Contains("0 / 9", run.Screen);
        // i runs from 1 to 9, so i = 3 gives AZUSR0100100300. Removing "\r" lets the "\n" row
        // ending match with either line-ending style.
        for (var i = 1; i <= 9; i++)
            Assert.Contains($"Row: AZUSR0100100{i}00\n", run.Screen.Replace("\r", ""));
        // Units of the other order, whose codes start with AZUSR01002, are not listed until
        // someone scans them.
        Assert.DoesNotContain("AZUSR01002", run.Screen);
    }

    [Fact]
    public async Task TypedBarcode_OwnUnitScanned_OtherOrderAndUnknownAsked()
    {
        await using var run = await StartOnScanPage();
        run.Do("type {Code barre} AZUSR0100100300", "enter {Code barre}");
        Assert.Contains("1 / 9", run.Screen);
        // Scanning turns the row into two fields, the second starting with two digits and a slash.
        Assert.Matches(@"Row: AZUSR0100100300 \| \d\d/", run.Screen);

        // A unit of the other order: asked, added on yes.
        run.Do("type {Code barre} AZUSR0100200100", "enter {Code barre}");
        Assert.Contains("Impossible de scanner le code barre.", run.Screen);
        run.Do("tap {Oui}");
        // Answering yes adds the foreign unit as a "+" row.
        Assert.Contains("Row: + | AZUSR0100200100", run.Screen);

        // An unknown code: asked, left out on no.
        run.Do("type {Code barre} XYZ123", "enter {Code barre}");
        Assert.Contains("Manutention introuvable", run.Screen);
        run.Do("tap {Non}");
        Assert.Contains("(HandlingUnitsScanPage)", run.Screen);
        // Answering no adds no row for the unknown code.
        Assert.DoesNotContain("XYZ123", run.Screen);
    }

    [Fact]
    public async Task HardwareScanner_BroadcastReachesThePage()
    {
        await using var run = await StartOnScanPage();
        // The hardware path moves the same counter as a typed barcode.
        run.Do("scan AZUSR0100100200");
        Assert.Contains("1 / 9", run.Screen);
        Assert.Matches(@"Row: AZUSR0100100200 \| \d\d/", run.Screen);

        run.Do("scan XYZ123");
        Assert.Contains("Manutention introuvable", run.Screen);
        // Answering yes to the unknown-code question adds it as a "+" row, as happens for a
        // foreign unit.
        run.Do("tap {Oui}");
        Assert.Contains("Row: + | XYZ123", run.Screen);
    }

    [Fact]
    public async Task UnitEvent_SwipeRemovesTheScan_InformationPopup()
    {
        await using var run = await StartOnScanPage();
        // The event tags the scanned unit's row with AVARIE.
        run.Do("scan AZUSR0100100300", "tap {Evènement(s)}", "tap {Colis endommagé}");
        Assert.Contains("Row: AZUSR0100100300 | AVARIE", run.Screen);

        run.Do($"tap {run.Line("Swipe: Annuler", "Row: AZUSR0100100300")}");
        Assert.Contains("annuler le scan de l'entité", run.Screen);
        run.Do("tap {Oui}");
        // Undoing the scan brings the counter back to 0 / 9 and also removes the event attached to
        // that unit.
        Assert.Contains("0 / 9", run.Screen);
        Assert.DoesNotContain("AVARIE", run.Screen);

        run.Do("tap {Toolbar: information.png}");
        Assert.Contains("(HandlingUnitInfosPopup)", run.Screen);
        Assert.Contains("Destinataire", run.Screen);
        // The information popup lists each unit together with its order.
        Assert.Contains("Row: AZUSR0100100300 | AZUSR01001", run.Screen);
    }

    [Fact]
    public async Task CancelAndBackKey_AskThenKeepADraft_Validate_AsksForTheMissing_SendsTheDeliveryEvent()
    {
        await using var run = await StartOnScanPage();
        // The cancel button and the back key ask the same question: no stays on the page, yes keeps the draft.
        run.Do("scan AZUSR0100100300", "tap {Button: Annuler}");
        Assert.Contains("annuler le scan de l'événement", run.Screen);
        Assert.Contains("1 / 9", run.Do("tap {Non}"));
        // Back returns the screen with the same question that the cancel button shows.
        Assert.Contains("annuler le scan de l'événement", run.Do("back"));
        Assert.Contains("1 / 9", run.Do("tap {Non}"));
        run.Do("back", "tap {Oui}");
        Assert.Contains("(MissionsPage)", run.Screen);
        // StartsWith also matches "data/scanevents", so nothing scan-related reached the server
        // while the draft was kept.
        Assert.DoesNotContain(run.State.Received, r => r.Route.StartsWith("data/scanevent"));

        // Opened again: the draft's scan is there.
        OpenScanPage(run);
        Assert.Contains("1 / 9", run.Screen);
        Assert.Matches(@"Row: AZUSR0100100300 \| \d\d/", run.Screen);

        run.Do("tap {Button: Valider}");
        Assert.Contains("(HandlingUnitMissingPopup)", run.Screen);
        // 8/9 is the 9 units minus the one scanned.
        Assert.Contains("8/9", run.Screen);
        run.Do("tap {Valider}");
        Assert.Contains("(MissionsPage)", run.Screen);

        // Reaching MissionsPage does not prove the server got the request, so the test polls with
        // Until first.
        AppRun.Until(() => run.State.Received.Any(r => r.Route == "data/scanevents"));
        // Exactly one request, and its body holds exactly one event.
        var scanEvent = Assert.Single(Assert.Single(run.State.Received, r => r.Route == "data/scanevents").Body);
        Assert.Equal("LIVC", (string)scanEvent["EventCode"]);
        Assert.Equal(999124, (int)scanEvent["MissionId"]);
        // The single scan is the one kept in the draft.
        Assert.Equal("AZUSR0100100300", (string)Assert.Single(scanEvent["Scans"])["Barcode"]);
        // The delivery event ends the mission: it leaves the list.
        AppRun.Until(() => !run.Do("wait 0.2").Contains(Delivery));
    }
}
