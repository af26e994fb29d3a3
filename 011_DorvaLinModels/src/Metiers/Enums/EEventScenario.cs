namespace DorvaLin.Models.Metiers.Enums
{
    /// <summary>
    /// Order in which scan and mission events are taken.
    /// </summary>
    public enum EEventScenario
    {
        Mission,
        Scan,
        ScanMission,
        /// <summary>
        /// Set to 3 by hand, the same value ScanMission already has from its position, so the two
        /// are equal.
        /// </summary>
        ScanThenMission = 3,
        List,
        /// <summary>
        /// The app's names for the scenarios above: the mission event alone, the scan page alone,
        /// the scan page then the event.
        /// </summary>
        Intervention = Mission,
        Photo = Scan,
        PhotoThenEvent = ScanThenMission
    }
}
