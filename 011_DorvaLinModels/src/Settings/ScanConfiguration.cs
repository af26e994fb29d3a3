using System.Collections.Generic;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// How handling unit scans are grouped and which event codes they raise.
    /// </summary>
    public class ScanConfiguration
    {
        public EScanEventMethod ScanEventMethod { get; set; }
        /// <summary>
        /// Events that validate the scans of a loading and of an unloading mission.
        /// </summary>
        public MobileEvent LoadEvent { get; set; }
        public MobileEvent DeliveryEvent { get; set; }
        /// <summary>
        /// Events the driver can put on a scanned unit.
        /// </summary>
        public List<MobileEvent> Events { get; set; }
        /// <summary>
        /// Null means not set, read as false.
        /// </summary>
        public bool? UniqueEventBarcode { get; set; }
        public bool? AddOnFlyUnload { get; set; }
        public bool? CanUnloadMoreUm { get; set; }
    }
}
