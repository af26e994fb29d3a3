/*
 * Checks model classes as the mock data sets fill them, without starting the app. A user
 * configuration must survive a Newtonsoft round trip. TemplateItemValidator reads mission, trip
 * and order values by dotted property path and fills a template item's placeholders.
 * JsonExtensions.InsertValue writes nested keys. The culture test swaps CurrentCulture and
 * restores it in finally, so later tests keep the original culture.
 */
using System.Globalization;
using DorvaLin.Models.Extensions;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Models.Settings.Templates.Enums;
using DorvaLin.Models.Settings.Templates.Validators;
using DorvaLin.Service.Consumer;
using DorvaLin.Service.Consumer.Mock;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorvaLin.Tests;

/// <summary>
/// The models (011) as the mock data sets (012) fill them and the app reads them.
/// </summary>
public class ModelsTests
{
    [Fact]
    public async Task UserConfiguration_SurvivesTheJsonTheAppStoresItIn()
    {
        // The mock sign-in for AZ1 of AZMOCK; its userMenuWrap is the configuration checked below.
        var result = await new XCServiceMock("AZMOCK", "AZ1").AuthConnectAsync(new ConnectionAuth { GatewayCode = "AZMOCK", UserId = "AZ1", Password = "pwd" });

        // Stored and read back as MobileConsumerService does, with Newtonsoft's default settings.
        string stored = JsonConvert.SerializeObject(result.userMenuWrap);
        var read = JsonConvert.DeserializeObject<UserConfiguration>(stored);

        // Serialising the read copy must give the same text, so no property is lost or altered by
        // the round trip.
        Assert.Equal(stored, JsonConvert.SerializeObject(read));
        Assert.Equal("AZ1", read.User.Code);
        Assert.Equal("AZMOCK", read.Company.Code);
        // The LMQP event offers four fields; the first is a required numeric field for the first
        // article's pallets.
        var missing = read.Events.Single(evt => evt.Code == "LMQP");
        Assert.Equal(4, missing.AvailableFields.Count);
        Assert.Equal("Order.Articles[0].Pallets", missing.AvailableFields[0].FieldName);
        Assert.Equal(EMobileEventRequirement.NEEDED, missing.AvailableFields[0].Requirement);
        Assert.Equal(ETypeField.NUMERIC, missing.AvailableFields[0].Type);
        // Items[1] of the address-name container lists three parameters, one for each placeholder
        // of its value checked in the next test.
        var address = read.Templates[0].Containers.Single(c => c.Identifier == ETemplateContainerOptions.MISSION_ADDRESS_NAME);
        Assert.Equal(new[] { "Mission.Address.AddressName", "Mission.Address.Zipcode", "Mission.Address.Town" }, address.Items[1].ParameterNames);
        Assert.True(address.Items[1].FontBold);
    }

    [Fact]
    public void TemplateItemValidator_ReadsTheMissionTripAndOrderByPropertyName()
    {
        var wrap = new XCDataMockAzure("AZ1").GetMissionWrap();
        // The first loading mission that belongs to an order, so the order and trip lookups below
        // find one each.
        var mission = wrap.Missions.First(m => m.Type == EMissionType.CHG && m.TransportOrderId != 0);
        var order = wrap.Orders.Single(o => o.Id == mission.TransportOrderId);
        var trip = wrap.Trips.Single(t => t.Id == mission.TripId);
        var validator = TemplateItemValidator.Instance;

        // The path goes from the order through the first article to Pallets; the mock value is 4,
        // held as an int.
        Assert.Equal(4, validator.GetObjectPropertyValue("Order.Articles[0].Pallets", mission, trip, order));
        Assert.Equal(typeof(int), validator.GetObjectPropertyType("Order.Articles[0].Pallets", mission, trip, order));
        // With trip and order null, the type still comes back as double, so it is taken from the
        // declared property and not from a value.
        Assert.Equal(typeof(double), validator.GetObjectPropertyType("Order.Articles[0].WeightTon", mission, null, null));
        Assert.Equal("TOURNEFEUILLE", validator.GetObjectPropertyValue("Trip.AddressStart.Town", mission, trip, order));
        // A property the mission does not have makes the validator throw ArgumentException.
        Assert.Throws<ArgumentException>(() => validator.GetObjectPropertyValue("Mission.Custom", mission, trip, order));

        var template = new XCDataMockAzure("AZ1").GetConfiguration().Templates[0];
        var item = template.Containers.Single(c => c.Identifier == ETemplateContainerOptions.MISSION_ADDRESS_NAME).Items[1];
        var applied = validator.GetAppliedTemplateItem(item, mission, trip, order, false);
        // Filling "{0}\r\n{1} {2}" with the name, zipcode and town gives "AZ DOCK MediClass" on
        // the first line and "31170 TOURNEFEUILLE" on the second.
        Assert.Equal("AZ DOCK MediClass\r\n31170 TOURNEFEUILLE", applied.Value);
        Assert.True(applied.LineFeed);
        // The source item keeps its placeholder text, so the applied value comes back in a
        // separate object.
        Assert.Equal("{0}\r\n{1} {2}", item.Value);
    }

    [Fact]
    public void JsonExtensions_InsertValue_WritesOverAnExistingKey()
    {
        var json = new JObject();
        // The first call creates the nested Trip object; the second must replace Trailer rather
        // than fail on the existing key.
        json.InsertValue("Trip.Trailer", "AB-123-CD", typeof(string));
        json.InsertValue("Trip.Trailer", "EF-456-GH", typeof(string));
        Assert.Equal("EF-456-GH", (string)json["Trip"]["Trailer"]);
    }

    [Fact]
    public void JsonExtensions_InsertValue_ReadsADotDecimalUnderACommaCulture()
    {
        var culture = CultureInfo.CurrentCulture;
        // de-DE writes decimals with a comma, so "1.5" must still be read as 1.5 and not by the
        // current culture's rules.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            var json = new JObject();
            json.InsertValue("Order.WeightTon", "1.5", typeof(double));
            Assert.Equal(1.5, (double)json["Order"]["WeightTon"]);
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }
}
