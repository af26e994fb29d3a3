using System.Collections.Generic;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// Mission events sent in one request.
    /// </summary>
    public class MissionEventsRequestWrap
    {
        public List<MissionEvent> MissionEvents { get; set; }
    }
}
