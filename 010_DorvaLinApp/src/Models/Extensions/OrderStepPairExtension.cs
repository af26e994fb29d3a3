/*
 * Maps a pair that links a load step and a delivery step between the shared model, the stored
 * entity and the app-side pair, and carries the external identifier and status along.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using ModelApp = DorvaLin.Models.Metiers.Missions.OrderStepPair;
using ModelEntity = DorvaLin.App.Models.Entities.OrderStepPairEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class OrderStepPairExtension
    {
        /// <summary>
        /// OrderId is always 0 on the new entity, and Uid keeps its default.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp)
        {
            var modelEntity = new ModelEntity()
            {
                // Entities
                Id = modelApp.Id,
                OrderId = 0,
                DeliveryOrderStepId = modelApp.DeliveryOrderStepId,
                LoadOrderStepId = modelApp.LoadOrderStepId,

                // Data
                ExternalIdentifier = modelApp.ExternalIdentifier,
                ExternalStatus = modelApp.ExternalStatus
            };
            return modelEntity;
        }

        /// <summary>
        /// The entity's Uid is carried into the app model alongside the pair Id; OrderId is not.
        /// </summary>
        public static OrderStepPairApp ToApp(this ModelEntity modelEntity)
        {
            var modelApp = new OrderStepPairApp()
            {
                Uid = modelEntity.Uid,
                Id = modelEntity.Id,
                DeliveryOrderStepId = modelEntity.DeliveryOrderStepId,
                LoadOrderStepId = modelEntity.LoadOrderStepId,

                ExternalIdentifier = modelEntity.ExternalIdentifier,
                ExternalStatus = modelEntity.ExternalStatus
            };

            return modelApp;
        }
    }
}
