using System.Collections.Generic;
using DorvaLin.Models.Settings.Templates.Enums;

namespace DorvaLin.Models.Settings.Templates
{
    /// <summary>
    /// Texts shown at one place of a mission card.
    /// </summary>
    public class TemplateContainer
    {
        public ETemplateContainerOptions Identifier { get; set; }
        public List<TemplateItem> Items { get; set; }
    }
}
