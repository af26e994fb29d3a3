/*
 * A batch of handling unit scans for one mission, with a scan date and an event code; Method is
 * nullable.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Settings;

namespace DorvaLin.Models.Metiers.Missions
{
    public class ScanEvent
    {
        public int MissionId { get; set; }
        public DateTimeOffset ScanDate { get; set; }
        public List<HandlingUnitScan> Scans { get; set; }
        public string EventCode { get; set; }
        public EScanEventMethod? Method { get; set; }
    }
}
