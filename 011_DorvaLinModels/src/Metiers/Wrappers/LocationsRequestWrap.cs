using System.Collections.Generic;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// GPS positions sent in one request.
    /// </summary>
    public class LocationsRequestWrap
    {
        public List<Location> LocationsList { get; set; }
    }
}
