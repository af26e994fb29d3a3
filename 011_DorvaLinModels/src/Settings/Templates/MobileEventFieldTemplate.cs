using System.Collections.Generic;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.Models.Settings.Templates
{
    /// <summary>
    /// Named set of fields that an event field expands into, once per item when the field is a
    /// list; a field names it through its Template.
    /// </summary>
    public class MobileEventFieldTemplate
    {
        public string Name { get; set; }
        public List<MobileEventComplexField> Items { get; set; }
        /// <summary>
        /// True when the driver may add items to the list.
        /// </summary>
        public bool CanInsert { get; set; }
    }
}
