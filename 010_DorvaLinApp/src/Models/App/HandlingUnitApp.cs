/*
 * Handling unit from the missions model, extended with an OrderId.
 */
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class HandlingUnitApp : HandlingUnit
    {
        public int OrderId {  get; set; }
    }
}
