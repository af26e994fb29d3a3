/*
 * Gives OrderStepPair a local integer uid through IUniqueId.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class OrderStepPairApp: OrderStepPair, IUniqueId
    {
        public int Uid { get; set; }
    }
}
