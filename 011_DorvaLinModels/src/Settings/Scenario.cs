using System.Collections.Generic;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Event scenario offered on missions of the listed types.
    /// </summary>
    public class Scenario
    {
        public EEventScenario Type { get; set; }
        public List<EMissionType> MissionTypes { get; set; }
    }
}
