/*
 * Maps generic reference entries between the shared model and the entity. Each stored entry is
 * tagged with the company and the data source name the caller passes, and ToReferenceBaseApp reads
 * neither of them back.
 */
using DorvaLin.App.Models.Entities;
using ModelApp = DorvaLin.Models.Metiers.Referentiels.ReferenceBase;
using ModelEntity = DorvaLin.App.Models.Entities.ReferenceBaseEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class ReferenceBaseExtension
    {
        public static ModelEntity ToEntity(this ModelApp modelApp, string companyId, string dataSource)
        {
            var modelEntity = new ModelEntity()
            {
                CompanyId = companyId,
                Id = modelApp.Id,
                Code = modelApp.Code,
                Label = modelApp.Label,
                ReferenceName = dataSource
            };
            return modelEntity;
        }

        public static ModelApp ToReferenceBaseApp(this ModelEntity modelEntity)
        {
            var modelApp = new ModelApp()
            {
                Id = modelEntity.Id,
                Code = modelEntity.Code,
                Label = modelEntity.Label
            };
            return modelApp;
        }

    }
}
