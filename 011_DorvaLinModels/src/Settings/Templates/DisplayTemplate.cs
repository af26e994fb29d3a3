using System.Collections.Generic;

namespace DorvaLin.Models.Settings.Templates
{
    /// <summary>
    /// Layout of a mission card in the list, one container per place on the card.
    /// </summary>
    public class DisplayTemplate
    {
        public string Id { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Marks the template chosen when the user has picked none; null counts as false.
        /// </summary>
        public bool? IsDefault { get; set; }
        public List<TemplateContainer> Containers { get; set; }
    }
}
