/*
 * Gives Trip a local integer uid through IUniqueId.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class TripApp: Trip, IUniqueId
    {
        public int Uid { get; set; }
    }
}
