using System.Collections.Generic;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// Missions of the user with the trips and orders they point to by TripId and TransportOrderId.
    /// </summary>
    public class MissionWrap
    {
        public List<Mission> Missions { get; set; }
        public List<Trip> Trips { get; set; }
        public List<TransportationOrder> Orders { get; set; }
    }
}
