using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// Field of a MobileEventFieldTemplate, which may also be added by the driver on an inserted
    /// item.
    /// </summary>
    public class MobileEventComplexField : MobileEventField
    {
        /// <summary>
        /// Requirement on an item the driver added; null or None keeps Requirement.
        /// </summary>
        public EMobileEventRequirement? RequirementOnInsert { get; set; }
    }
}
