using System;

namespace DorvaLin.Models.Metiers.Missions
{
    /// <summary>
    /// Event put on one scanned handling unit.
    /// </summary>
    public class HandlingUnitEvent
    {
        public string EventCode { get; set; }
        public DateTimeOffset? EventDate { get; set; }
    }
}
