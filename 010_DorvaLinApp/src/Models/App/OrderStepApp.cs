/*
 * Extends OrderStep with a local uid, the owning order id and an EOrderStepEntityType.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class OrderStepApp: OrderStep, IUniqueId
    {
        public int Uid { get; set; }

        public int OrderId { get; set; }

        public EOrderStepEntityType Type { get; set; }
    }
}
