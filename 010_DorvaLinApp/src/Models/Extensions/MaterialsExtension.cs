/*
 * Converts materials between the shared reference model, the local entity and two app-side shapes
 * by copying fields one to one. Only ToEntity uses a company identifier, which neither reverse
 * mapping reads back, and the trailer mapping also leaves Type out.
 */
using DorvaLin.App.Models.Entities;
using ModelApp = DorvaLin.Models.Metiers.Referentiels.Materials;
using ModelEntity = DorvaLin.App.Models.Entities.MaterialsEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class MaterialsExtension
    {
        /// <summary>
        /// companyId comes from the argument, not from the model, so the same source item can be
        /// stored under any company the caller names.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp, string companyId)
        {
            var modelEntity = new ModelEntity()
            {
                CompanyId = companyId,
                Code = modelApp.Code,
                LicencePlate = modelApp.LicencePlate,
                Label = modelApp.Label,
                Type = modelApp.Type
            };
            return modelEntity;
        }

        public static Models.App.MaterialsApp ToMaterialsApp(this ModelEntity modelEntity)
        {
            var modelApp = new Models.App.MaterialsApp()
            {
                Code = modelEntity.Code,
                LicencePlate = modelEntity.LicencePlate,
                Label = modelEntity.Label,
                Type = modelEntity.Type
            };
            return modelApp;
        }

        /// <summary>
        /// Type is not copied, so the resulting Trailer keeps its own default for that field, if it
        /// has one.
        /// </summary>
        public static DorvaLin.Models.Metiers.Referentiels.Trailer ToTrailerApp(this ModelEntity modelEntity)
        {
            var modelApp = new DorvaLin.Models.Metiers.Referentiels.Trailer()
            {
                Code = modelEntity.Code,
                LicencePlate = modelEntity.LicencePlate,
                Label = modelEntity.Label,
            };
            return modelApp;
        }

    }
}
