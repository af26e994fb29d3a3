/*
 * Contract for filling template items and parameter name/label pairs from a mission, a trip and a
 * transportation order. It also exposes a KeywordTag string. GetAppliedTemplateItems takes a
 * throwError flag that defaults to true.
 */
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings.Templates;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IMissionDataModelService
    {
        string KeywordTag { get; }
        List<TemplateItem> GetAppliedTemplateItems(List<TemplateItem> templateItems, IMission missionSource, ITrip tripSource, ITransportationOrder orderSource, bool throwError = true);
        (string parameterName, string parameterLabel) GetAppliedKeywordPropertyNameLabel(string parameterName, string parameterLabel, IMission missionSource, ITrip tripSource, ITransportationOrder orderSource);
    }
}
