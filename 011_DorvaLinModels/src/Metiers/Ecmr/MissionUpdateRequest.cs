/*
 * Carries a mission with its trip and transport order, plus a Reserve text.
 */
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Metiers.Ecmr
{
    public class MissionUpdateRequest
    {
        public string Reserve { get; set; }

        public Mission Mission { get; set; }
        public Trip Trip { get; set; }
        public TransportationOrder Order { get; set; }
    }
}
