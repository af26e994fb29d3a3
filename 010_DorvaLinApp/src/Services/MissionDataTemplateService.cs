using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Services
{
    /// <summary>
    /// The mission list's item templates, by their resource keys in MissionDataTemplateDictionary;
    /// DataTemplateId picks the one in use.
    /// </summary>
    public class MissionDataTemplateService : IMissionDataTemplateService
    {
        public List<string> DataTemplateNames { get; set; } = new List<string> { "StandardTemplate", "StdTplt_OthDetView" };
        public int DataTemplateId { get; set; }
    }
}
