/*
 * Each test builds its inputs in memory, calls one service and checks only what comes back.
 * Dialling is observed by installing RecordingDialer as the default behind the static PhoneDialer.
 * The logger is a process-wide singleton whose list other code may also fill, so its test looks
 * for unique entries and their relative order rather than the whole list.
 */
using System.Reflection;
using DorvaLin.App.Models.App;
using DorvaLin.App.Services;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Settings.Templates.Validators;
using Microsoft.Maui.ApplicationModel.Communication;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>
/// The rules that the app's own services hold: numbers dialled, the debug log, templates and field
/// names filled from a mission.
/// </summary>
public class AppServicesTests
{
    /// <summary>
    /// Keeps every number passed to Open instead of dialling it, and reports IsSupported as true.
    /// </summary>
    sealed class RecordingDialer : IPhoneDialer
    {
        public List<string> Numbers { get; } = new();
        public bool IsSupported => true;
        public void Open(string number) => Numbers.Add(number);
    }

    [Fact]
    public async Task ExternalService_DialsFrenchNumbersInInternationalForm()
    {
        var dialer = new RecordingDialer();
        // The platform sets it on a phone; SetDefault is internal.
        typeof(PhoneDialer).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, new object[] { dialer });

        var external = new ExternalService();
        // Worked case: "06 12 34 56 78" with region FR becomes "+33612345678" (spaces dropped,
        // leading 0 replaced by +33), while "+32 2 123 45 67" keeps its own country code as
        // "+3221234567".
        await external.PhoneCall("06 12 34 56 78", "FR");
        await external.PhoneCall("+32 2 123 45 67", "FR");

        Assert.Equal(new[] { "+33612345678", "+3221234567" }, dialer.Numbers);
    }

    [Fact]
    public void LoggerService_KeepsEachEntryInOrderForTheDebugPage()
    {
        // Fresh GUIDs make both entries unique in the shared list, and EndsWith ignores any text
        // the logger puts before the message.
        string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString();

        LoggerService.Instance.Log(first);
        LoggerService.Instance.LogPerf(second);

        var logs = LoggerService.Instance.LogList.ToList();
        int firstIndex = logs.FindIndex(log => log.EndsWith(first));
        Assert.True(firstIndex >= 0);
        // Log and LogPerf write to the same list, so the second entry must come after the first.
        Assert.True(logs.FindIndex(log => log.EndsWith(second)) > firstIndex);
    }

    [Fact]
    public void MissionDataModelService_FillsTemplatesAndStepFieldsFromTheMission()
    {
        // The order has a load step 3 and a delivery step 7. The mission's OrderStepId of 7 ties
        // it to the delivery.
        var order = new TransportationOrder
        {
            Number = "OT42",
            Loads = new List<OrderStep> { new OrderStep { Id = 3, Address = new FullAddress { Town = "TOULOUSE" } } },
            Deliveries = new List<OrderStep> { new OrderStep { Id = 7, Address = new FullAddress { Town = "LYON" } } }
        };
        var mission = new Mission { OrderStepId = 7, Address = new FullAddress { Town = "LYON" } };
        var service = new MissionDataModelService();

        // Each ParameterNames entry is a dotted path read from the order or the mission.
        // "Order.Number" gives OT42 and "Mission.Address.Town" gives LYON for {0} and {1}. A path
        // to a missing property fills in empty, giving "[]" rather than an error.
        var items = service.GetAppliedTemplateItems(new List<TemplateItem>
        {
            new TemplateItem { Value = "N°{0} - {1}", ParameterNames = new[] { "Order.Number", "Mission.Address.Town" } },
            new TemplateItem { Value = "[{0}]", ParameterNames = new[] { "Mission.Unknown" } }
        }, mission, null, order, false);
        Assert.Equal(new[] { "N°OT42 - LYON", "[]" }, items.Select(item => item.Value));

        // A name built from KeywordTag must resolve against the mission through
        // TemplateItemValidator to the town LYON. The label comes back unchanged.
        var (name, label) = service.GetAppliedKeywordPropertyNameLabel(service.KeywordTag + ".Address.Town", "Ville", mission, null, order);
        Assert.Equal("LYON", TemplateItemValidator.Instance.GetObjectPropertyValue(name, mission, null, order));
        Assert.Equal("Ville", label);
    }

    [Fact]
    public void MobileEventApp_AnEventWithNoFieldsGetsThePhotosAndSignatureItsRequirementsAsk()
    {
        // The event has no fields of its own. The Mandatory picture requirement yields exactly one
        // IMG field with that requirement, and the Ignored signature yields none.
        var app = new MobileEventApp(new MobileEvent { Code = "LIVPH", Label = "Livré", Type = "L", PictureRequirement = EMobileEventRequirement.Mandatory, SignatureRequirement = EMobileEventRequirement.Ignored });
        var photos = Assert.Single(app.AvailableFields);
        Assert.Equal((ETypeField.IMG, EMobileEventRequirement.Mandatory), (photos.Type, photos.Requirement));
    }
}
