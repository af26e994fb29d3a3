using System.Collections.Generic;

namespace DorvaLin.Models.Settings.Templates
{
    /// <summary>
    /// Texts of one block of the mission detail page, built in order.
    /// </summary>
    public class TemplateDetailContainer
    {
        /// <summary>
        /// Names the block and its tab image, e.g. "general", "article", "hazardous", "memo".
        /// </summary>
        public string Icon { get; set; }
        public List<TemplateItem> Items { get; set; }
    }
}
