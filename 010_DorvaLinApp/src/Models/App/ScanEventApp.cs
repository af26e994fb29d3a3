/*
 * Adds a local id, handling unit scans, images and a status to ScanEvent; Newtonsoft.Json skips
 * the JsonIgnore members when writing and when reading.
 */
using Newtonsoft.Json;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class ScanEventApp : ScanEvent
    {
        public int Id { get; set; }

        [JsonIgnore]
        public Dictionary<string, List<XImageApp>> DataByteDictionary { get; set; }

        public List<HandlingUnitScanApp> Scans { get; set; }

        [JsonIgnore]
        public EScanEventStatus Status { get; set; }
    }
}
