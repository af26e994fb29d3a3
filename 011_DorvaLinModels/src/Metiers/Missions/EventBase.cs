using System;

namespace DorvaLin.Models.Metiers.Missions
{
    /// <summary>
    /// What every recorded event carries: its code, when it happened and where.
    /// </summary>
    public class EventBase
    {
        public string EventCode { get; set; }
        public DateTimeOffset? EventDate { get; set; }
        /// <summary>
        /// Null when no position was known.
        /// </summary>
        public Location ScanLocation { get; set; }
    }
}
