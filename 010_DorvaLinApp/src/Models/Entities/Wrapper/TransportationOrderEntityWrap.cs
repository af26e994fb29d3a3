/*
 * Groups one order row with its client row and its child rows (steps, step pairs, articles,
 * hazardous materials, handling units and packaging) so they can be passed around together. No
 * property is initialized here, so any of them can be null until a caller sets it.
 */
using System.Collections.Generic;

namespace DorvaLin.App.Models.Entities.Wrapper
{
    public class TransportationOrderEntityWrap
    {
        public TransportationOrderEntity OrderEntity { get; set; }

        public ThirdPartyEntity ClientEntity { get; set; }

        public List<OrderStepEntity> OrderStepEntities { get; set; }

        public List<OrderStepPairEntity> OrderStepPairEntities { get; set; }

        public List<ArticleEntity> ArticleEntities { get; set; } 

        public List<HazardousMaterialEntity> HazardousMaterialEntities { get; set; }

        public List<HandlingUnitEntity> HandlingUnitEntities { get; set; }
        /// <summary>
        /// Only this list is declared nullable, so code reading it has to expect null.
        /// </summary>
        public List<PackagingEntity>? PackagingEntities { get; set; }

    }
}
