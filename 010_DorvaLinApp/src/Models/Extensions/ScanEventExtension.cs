/*
 * Maps scan events between the app model and the stored entity, keeping the scan date both as a
 * DateTime and as Unix seconds. Scans and image data are not stored by this mapping, so
 * ToScanEvent returns an event whose collections for both are empty.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Extensions;
using ModelApp = DorvaLin.App.Models.App.ScanEventApp;
using ModelEntity = DorvaLin.App.Models.Entities.ScanEventEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class ScanEventExtension
    {
        /// <summary>
        /// ScanDate is written as its clock time in Created and as an absolute instant in
        /// CreatedTimestamp.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp, string companyId, string userId, int uniqueId = 0)
        {
            var modelEntity = new ModelEntity()
            {
                // Entities
                Uid = uniqueId,

                MissionId = modelApp.MissionId,

                // Parameters
                CompanyId = companyId,
                UserId = userId,

                // Data
                Created = modelApp.ScanDate.DateTime,
                CreatedTimestamp = modelApp.ScanDate.ToUnixTimeSeconds(),
                Status = modelApp.Status,
                EventCode = modelApp.EventCode,
                Method = modelApp.Method
            };
            return modelEntity;
        }

        public static ModelApp ToScanEvent(this ModelEntity modelEntity)
        {
            var modelApp = new ModelApp()
            {
                // Entities
                Id = modelEntity.Uid,
                MissionId = modelEntity.MissionId,

                // Data
                EventCode = modelEntity.EventCode,
                Method = modelEntity.Method,
                Status = modelEntity.Status
            };

            // The DateTime column wins; only when it equals DateTime.MinValue is the date rebuilt
            // from the Unix timestamp, so rows without a filled Created column still get a date.
            if (modelEntity.Created != DateTime.MinValue)
                modelApp.ScanDate = modelEntity.Created;
            else
                modelApp.ScanDate = modelEntity.CreatedTimestamp.ToDateTime();

            modelApp.DataByteDictionary = new Dictionary<string, List<XImageApp>>();

            #region Result
            modelApp.Scans = new List<HandlingUnitScanApp>();
            #endregion

            return modelApp;
        }
    }
}
