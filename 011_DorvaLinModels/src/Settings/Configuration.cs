using System.Collections.Generic;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings.Templates;

namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Settings sent by the back end for a company: menus, events, display templates and the scan,
    /// picture, e-CMR and automatic event sections. A null section means the back end sent none.
    /// </summary>
    public class Configuration
    {
        public List<Menu> Menus { get; set; }
        public List<Wrapping> Wrappings { get; set; }
        public List<MobileEvent> Events { get; set; }
        public List<DisplayTemplate> Templates { get; set; }
        public List<DetailDisplayTemplate> DetailTemplates { get; set; }
        public List<MobileEventFieldTemplate> EventFieldTemplates { get; set; }
        public List<MobileEventFieldTemplate> ListRendererTemplates { get; set; }
        public List<Scenario> Scenarios { get; set; }

        public ScanConfiguration ScanConfiguration { get; set; }
        public ZaldaZaConfiguration ZaldaZaConfiguration { get; set; }
        public PictureConfiguration PictureConfiguration { get; set; }
        public EventAutoConfiguration EventAutoConfiguration { get; set; }

        /// <summary>
        /// Null when the back end does not say; readers take it as true.
        /// </summary>
        public bool? CanSeeStartEvent { get; set; }
        public EMissionSortPolicy? MissionsSortPolicy { get; set; }
    }
}
