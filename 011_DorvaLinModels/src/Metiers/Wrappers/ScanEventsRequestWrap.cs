using System.Collections.Generic;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// Scan events sent in one request.
    /// </summary>
    public class ScanEventsRequestWrap
    {
        public List<ScanEvent> ScanEvents { get; set; }
    }
}
