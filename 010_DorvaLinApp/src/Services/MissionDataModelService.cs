using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Settings.Templates.Validators;

namespace DorvaLin.App.Services
{
    /// <summary>
    /// Fills templates and field names with the values of a mission, its trip and its order.
    /// </summary>
    public class MissionDataModelService : IMissionDataModelService
    {
        /// <summary>
        /// A field name starting with this tag names a value of the mission's own order step, e.g.
        /// "@Step.Waybill" is "Order.Loads[1].Waybill" for a mission on the second loading step.
        /// </summary>
        public string KeywordTag => "@Step";

        public List<TemplateItem> GetAppliedTemplateItems(List<TemplateItem> templateItems, IMission missionSource, ITrip tripSource, ITransportationOrder orderSource, bool throwError = true)
        {
            return templateItems.Select(item => TemplateItemValidator.Instance.GetAppliedTemplateItem(item, missionSource, tripSource, orderSource, throwError)).ToList();
        }

        public (string parameterName, string parameterLabel) GetAppliedKeywordPropertyNameLabel(string parameterName, string parameterLabel, IMission missionSource, ITrip tripSource, ITransportationOrder orderSource)
        {
            int index = orderSource?.Loads?.FindIndex(step => step.Id == missionSource.OrderStepId) ?? -1;
            string stepPath = index >= 0 ? $"Order.Loads[{index}]" : null;
            if (stepPath == null)
            {
                index = orderSource?.Deliveries?.FindIndex(step => step.Id == missionSource.OrderStepId) ?? -1;
                stepPath = index >= 0 ? $"Order.Deliveries[{index}]" : null;
            }
            if (stepPath == null)
            {
                return (parameterName, parameterLabel);
            }
            return (stepPath + parameterName.Substring(KeywordTag.Length), parameterLabel);
        }
    }
}
