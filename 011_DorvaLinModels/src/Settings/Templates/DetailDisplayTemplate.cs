using System.Collections.Generic;

namespace DorvaLin.Models.Settings.Templates
{
    /// <summary>
    /// Layout of the mission detail page, one container per block.
    /// </summary>
    public class DetailDisplayTemplate
    {
        public string Id { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Marks the template chosen when the user has picked none; null counts as false.
        /// </summary>
        public bool? IsDefault { get; set; }
        public List<TemplateDetailContainer> Containers { get; set; }
    }
}
