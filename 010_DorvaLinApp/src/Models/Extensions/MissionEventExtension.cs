/*
 * Maps mission events between the app model and the stored entity in both directions. ToEntity
 * flattens the scan location and dates into separate columns, keeps most dates both as a DateTime
 * and as Unix seconds, and turns the nested mission, order, trip and signed eCMR list into JSON
 * strings. ToMissionEvent reverses this, rebuilding the location from its columns and parsing each
 * JSON column only when it is non-null. TripId, TransportationOrderId, UserId and CompanyId are
 * written but not read back.
 */
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Extensions;
using ModelApp = DorvaLin.App.Models.App.MissionEventApp;
using ModelEntity = DorvaLin.App.Models.Entities.MissionEventEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class MissionEventExtension
    {
        /// <summary>
        /// uniqueId becomes Uid and defaults to 0; trip and order ids fall back to 0 when the
        /// nested object is null.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp, string companyId, string userId, int uniqueId = 0)
        {
            var modelEntity = new ModelEntity()
            {
                // Entities
                Uid = uniqueId,

                MissionId = modelApp.MissionId,
                TripId = modelApp.Trip != null ? modelApp.Trip.Id : 0,
                TransportationOrderId = modelApp.Order != null ? modelApp.Order.Id : 0,

                // Parameters
                CompanyId = companyId,
                UserId = userId,

                // Data
                Comment = modelApp.Comment,
                EventCode = modelApp.EventCode,
                Mileage = modelApp.Mileage,
                Signatory = modelApp.Signatory,
                Status = modelApp.Status,
                MissionEventStateType = modelApp.MissionEventStateType,
                SerializedEcmrDocSigned = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.EcmrDocSigned)
            };

            // Without a scan location the location columns keep their defaults, which
            // ToMissionEvent reads as no location.
            if (modelApp.ScanLocation != null)
            {
                modelEntity.LocationLatitude = modelApp.ScanLocation.Latitude;
                modelEntity.LocationLongitude = modelApp.ScanLocation.Longitude;
                modelEntity.LocationRetrievedDate = modelApp.ScanLocation.RetrievedDate;
                modelEntity.LocationRetrievedDateTimestamp = modelApp.ScanLocation.RetrievedDate.ToUnixTimeSeconds();
            }

            if (modelApp.Created != null)
            {
                // Created is stored as UTC, so an event created at 10:00 +02:00 is saved as 08:00.
                modelEntity.Created = modelApp.Created.Value.UtcDateTime;
                modelEntity.CreatedTimestamp = modelApp.Created.Value.ToUnixTimeSeconds();
            }

            if (modelApp.EventDate != null)
            {
                // Unlike Created, EventDate keeps the clock time of its own offset, so 10:00
                // +02:00 is stored as 10:00; the Unix timestamp is the same instant either way.
                modelEntity.EventDate = modelApp.EventDate.Value.DateTime;
                modelEntity.EventDateTimestamp = modelApp.EventDate.Value.ToUnixTimeSeconds();
            }

            // These are serialised even when null, which stores the string "null" rather than a
            // null column; reading it back yields null again.
            modelEntity.SerializedMission = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Mission);
            modelEntity.SerializedOrder = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Order);
            modelEntity.SerializedTrip = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Trip);

            return modelEntity;
        }

        public static ModelApp ToMissionEvent(this ModelEntity modelEntity)
        {
            var modelApp = new ModelApp()
            {
                // Entities
                Id = modelEntity.Uid,
                MissionId = modelEntity.MissionId,

                // Data
                Comment  = modelEntity.Comment,
                EventDate = modelEntity.EventDate,
                EventCode = modelEntity.EventCode,
                Mileage = modelEntity.Mileage,
                Signatory = modelEntity.Signatory,
                Status = modelEntity.Status,
                MissionEventStateType = modelEntity.MissionEventStateType,
                Created = modelEntity.Created,
            };

            // A null column leaves EcmrDocSigned unset rather than assigning an empty list.
            if (modelEntity.SerializedEcmrDocSigned != null)
                modelApp.EcmrDocSigned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(modelEntity.SerializedEcmrDocSigned);

            // Both coordinates must be non-zero; if either is exactly 0, ScanLocation stays unset.
            if (modelEntity.LocationLatitude != 0 && modelEntity.LocationLongitude != 0)
            {
                // RetrievedDate is rebuilt from the Unix seconds column, not from
                // LocationRetrievedDate, so fractions of a second are lost.
                modelApp.ScanLocation = new DorvaLin.Models.Metiers.Missions.Location()
                {
                    Latitude = modelEntity.LocationLatitude,
                    Longitude = modelEntity.LocationLongitude,
                    RetrievedDate = modelEntity.LocationRetrievedDateTimestamp.ToDateTime()
                };
            }

            if (modelEntity.SerializedMission != null)
                modelApp.Mission = Newtonsoft.Json.JsonConvert.DeserializeObject<DorvaLin.Models.Metiers.Missions.Mission>(modelEntity.SerializedMission);

            if (modelEntity.SerializedOrder != null)
                modelApp.Order = Newtonsoft.Json.JsonConvert.DeserializeObject<DorvaLin.Models.Metiers.Missions.TransportationOrder>(modelEntity.SerializedOrder);

            if (modelEntity.SerializedTrip != null)
                modelApp.Trip = Newtonsoft.Json.JsonConvert.DeserializeObject<DorvaLin.Models.Metiers.Missions.Trip>(modelEntity.SerializedTrip);

            // DataByteDictionary has no column in the entity, so every rebuilt event starts with
            // an empty one.
            modelApp.DataByteDictionary = new();

            return modelApp;
        }
    }
}
