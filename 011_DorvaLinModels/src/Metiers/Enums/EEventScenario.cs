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
        Intervention,
        List,
        Photo,
        PhotoThenEvent
    }
}
