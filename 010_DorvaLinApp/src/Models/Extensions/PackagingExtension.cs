/*
 * Converts packaging lines between the shared model and the stored entity, keeping the id,
 * account, code, label and the quantities left and picked.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using ModelApp = DorvaLin.Models.Metiers.Missions.Packaging;
using ModelEntity = DorvaLin.App.Models.Entities.PackagingEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class PackagingExtension
    {
        /// <summary>
        /// OrderStepId is always 0 on the new entity, so this mapping does not link the packaging
        /// to any step.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp)
        {
            var modelEntity = new ModelEntity()
            {
                // Entities
                Id = modelApp.Id,
                Account = modelApp.Account,
                Code = modelApp.Code,
                Label = modelApp.Label,
                OrderStepId = 0,

                // Data
                QuantityLeft = modelApp.QuantityLeft,
                QuantityPicked = modelApp.QuantityPicked
            };
            return modelEntity;
        }

        /// <summary>
        /// OrderStepId is not read back, so the rebuilt packaging carries only its own fields.
        /// </summary>
        public static ModelApp ToPackagingApp(this ModelEntity modelEntity)
        {
            var modelApp = new ModelApp()
            {
                Id = modelEntity.Id,
                Account = modelEntity.Account,
                Code = modelEntity.Code,
                Label = modelEntity.Label,
                QuantityLeft = modelEntity.QuantityLeft,
                QuantityPicked = modelEntity.QuantityPicked
            };
            return modelApp;
        }
    }
}
