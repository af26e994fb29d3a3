/*
 * Answers requirement questions about a mobile event field from its Requirement value. Mandatory
 * and Conditional both count as required, but only Mandatory counts as mandatory. IsRequirementMet
 * lets a conditional field pass on its initial value, while a mandatory one needs Value itself.
 */
using DorvaLin.App.Models.App;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Models.Extensions
{
    public static class MobileEventFieldAppExtension
    {
        public static bool IsRequired(this MobileEventFieldApp mefa)
        {
            return mefa.Requirement == EMobileEventRequirement.Mandatory || mefa.Requirement == EMobileEventRequirement.Conditional;
        }
        
        public static bool IsMandatory(this MobileEventFieldApp mefa)
        {
            return mefa.Requirement == EMobileEventRequirement.Mandatory;
        }

        /// <summary>
        /// Any other requirement always passes. Example: a Conditional field with a blank Value and
        /// InitialValue 5 passes, since "5" is not blank; the same field marked Mandatory fails.
        /// </summary>
        public static bool IsRequirementMet(this MobileEventFieldApp mefa)
        {
            if (mefa.Requirement == EMobileEventRequirement.Mandatory)
            {
                if (string.IsNullOrWhiteSpace(mefa.Value))
                    return false;
            }

            if (mefa.Requirement == EMobileEventRequirement.Conditional)
            {
                if (string.IsNullOrWhiteSpace(mefa.Value))
                    if (string.IsNullOrWhiteSpace(mefa.InitialValue?.ToString()))
                        return false;
            }

            return true;
        }
    }
}
