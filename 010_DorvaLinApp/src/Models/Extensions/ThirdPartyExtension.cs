/*
 * Maps third parties between the shared model, the stored entity and the app model, storing the
 * security document id list as a JSON string under the given company.
 */
using DorvaLin.App.Models.Entities;
using ModelApp = DorvaLin.Models.Metiers.Missions.ThirdParty;
using ModelEntity = DorvaLin.App.Models.Entities.ThirdPartyEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class ThirdPartyExtension
    {
        /// <summary>
        /// A null SecurityDocumentIds list is stored as the string "null", which ToThirdPartyApp
        /// parses back to null.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp, string company, int uid = 0)
        {
            var modelEntity = new ModelEntity()
            {
                Uid = uid,

                CompanyId = company,

                Code = modelApp.Code,

                Name = modelApp.Name,

                SecurityDocumentIds = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.SecurityDocumentIds)
            };
            return modelEntity;
        }
        /// <summary>
        /// CompanyId is not carried into the app model; the list is parsed only when the column is
        /// non-null.
        /// </summary>
        public static ThirdPartyApp ToThirdPartyApp(this ModelEntity modelEntity)
        {
            var modelApp = new ThirdPartyApp()
            {
                Uid = modelEntity.Uid,

                Code = modelEntity.Code,

                Name = modelEntity.Name,
            };

            if (modelEntity.SecurityDocumentIds != null)
                modelApp.SecurityDocumentIds = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(modelEntity.SecurityDocumentIds);
            return modelApp;
        }
    }
}
