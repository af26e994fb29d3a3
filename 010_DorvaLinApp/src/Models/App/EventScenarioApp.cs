/*
 * Pairs a page name with a scenario value and a parameter of any type.
 */
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Models.App
{
    public class EventScenarioApp
    {
        public string Page { get; set; }

        public EEventScenario Scenario { get; set; }

        public object Parameter { get; set; }
    }
}
