/*
 * Maps handling-unit scans to and from the stored scan detail entity. The scan location is
 * flattened into latitude and longitude, and the unit's events are stored as one JSON string.
 * Reading back rebuilds the location only when both coordinates are non-zero and parses events
 * only when the string is non-empty.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Extensions;
using DorvaLin.Models.Metiers.Missions;
using ModelEntity = DorvaLin.App.Models.Entities.ScanEventDetailEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class ScanEventDetailExtension
    {
        /// <summary>
        /// WhenScanned must have a value, since it is read through Value. companyId and userId are
        /// accepted but not written, and WhenScannedTimeStamp is always 0.
        /// </summary>
        public static ModelEntity ToScanEventDetailEntity(this HandlingUnitScanApp modelApp, string companyId, string userId, int uniqueId = 0)
        {
            var modelEntity = new ModelEntity()
            {
                // Entities
                Uid = uniqueId,

                // Data
                Barcode = modelApp.Barcode,
                GroupCode = modelApp.GroupCode,
                WhenScanned = modelApp.WhenScanned!.Value.DateTime,
                WhenScannedTimeStamp = 0,
                AddedOnFly = modelApp.AddedOnFly,
                OrderId = modelApp.OrderId,
                MissionId = modelApp.MissionId
            };

            if (modelApp.ScanLocation is not null)
            {
                modelEntity.Latitude = modelApp.ScanLocation.Latitude;
                modelEntity.Longitude = modelApp.ScanLocation.Longitude;
            }

            // Each event date is passed through whole Unix seconds before serialising, which drops
            // fractions of a second. This changes the caller's event objects in place, and an
            // event with a null EventDate throws.
            modelApp.Events?.ForEach(huse => huse.EventDate = huse.EventDate!.Value.ToUnixTimeSeconds().ToDateTime());

            // A null Events list is stored as the string "null", which is not empty, so reading
            // back parses it to null.
            modelEntity.SerializedEvents = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Events);

            return modelEntity;
        }

        /// <summary>
        /// Id comes from the entity's Uid, and the rebuilt location has no retrieved date because
        /// the entity keeps only the coordinates.
        /// </summary>
        public static HandlingUnitScanApp ToHandlingUnitScan(this ModelEntity modelEntity)
        {
            var modelApp = new HandlingUnitScanApp()
            {
                // Entities
                Id = modelEntity.Uid,
                Barcode = modelEntity.Barcode,
                GroupCode = modelEntity.GroupCode,
                WhenScanned = modelEntity.WhenScanned,
                OrderId = modelEntity.OrderId,
                MissionId = modelEntity.MissionId,
                AddedOnFly = modelEntity.AddedOnFly
            };

            if (modelEntity.Latitude != 0 && modelEntity.Longitude != 0)
            {
                modelApp.ScanLocation = new DorvaLin.Models.Metiers.Missions.Location()
                {
                    Latitude = modelEntity.Latitude,
                    Longitude = modelEntity.Longitude,
                };
            }

            if (!string.IsNullOrEmpty(modelEntity.SerializedEvents))
                modelApp.Events = Newtonsoft.Json.JsonConvert.DeserializeObject<List<HandlingUnitEvent>>(modelEntity.SerializedEvents);

            return modelApp;
        }
    }
}
