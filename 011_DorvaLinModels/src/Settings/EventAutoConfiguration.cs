namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Event codes raised without the driver, one per trigger; an empty code raises nothing.
    /// </summary>
    public class EventAutoConfiguration
    {
        public string EvtAutoLu { get; set; }
        public string EvtAutoRecu { get; set; }
        public string EvtAutoChargement { get; set; }
        public string EvtAutoDechargement { get; set; }
        public string EvtAutoDepartVoyage { get; set; }
        public string EvtAutoArriveeVoyage { get; set; }
        /// <summary>
        /// Delay in minutes between two runs of the automatic event task.
        /// </summary>
        public int TimeLapseTriggering { get; set; }
    }
}
