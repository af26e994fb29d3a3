using System;
using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Missions
{
    /// <summary>
    /// One scanned handling unit, tied back to its order and mission by OrderId and MissionId.
    /// </summary>
    public class HandlingUnitScan
    {
        public string Barcode { get; set; }
        public string GroupCode { get; set; }
        public List<HandlingUnitEvent> Events { get; set; }
        public DateTimeOffset? WhenScanned {get;set;}
        public Location ScanLocation { get; set; }
        /// <summary>
        /// True when the unit was scanned during the mission without being listed on the order
        /// beforehand.
        /// </summary>
        public bool AddedOnFly { get; set; }
        public int OrderId { get; set; }
        public int MissionId { get; set; }
        /// <summary>
        /// Spécifie que le scan d'un HandlingUnit a été réalisé manuellement, et non par un lecteur de codes barres.
        /// </summary>
        public bool ScannedManually { get; set; }
    }
}
