/*
 * Converts missions between the shared Mission model, the app-side MissionApp and the stored
 * MissionEntity. Both ToEntity overloads flatten the address into three lines and separate fields,
 * and store each date as both a DateTime and Unix seconds. They also copy contact fields only when
 * a contact exists and keep memo and custom values as JSON. Only the MissionApp overload copies
 * Status, and it takes UpdatedTimestamp from UpdatedDate instead of SyncDate. ToMission rebuilds a
 * MissionApp from the entity, and SanityCheck decides whether a shared mission is usable.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Extensions;
using DorvaLin.Models.Metiers.Missions;
using ModelApp = DorvaLin.App.Models.App.MissionApp;
using ModelEntity = DorvaLin.App.Models.Entities.MissionEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class MissionExtension
    {
        /// <summary>
        /// Status is not copied here, so the entity's Status keeps its default value.
        /// </summary>
        public static ModelEntity ToEntity(this Mission modelApp, string companyId, string userId, int uniqueId = 0)
        {
            // Text address fields use ?., but Latitude, Longitude and GPSPrecision read Address
            // directly, so Address must be non-null. Example: with Address lines ["12 Main St"],
            // Count is 1, so Address1 gets the line and Address2 and Address3 become empty
            // strings.
            var modelEntity = new ModelEntity()
            {
                // Entities
                Uid = uniqueId,

                MissionId = modelApp.Id,
                UserId = userId,
                CompanyId = companyId,
                TransportOrderId = modelApp.TransportOrderId,
                TripId = modelApp.TripId,
                OrderStepId = modelApp.OrderStepId,
                Order = modelApp.Order,

                // Data
                Type = modelApp.Type,
                AddressCode = modelApp.Address?.Code,
                AddressName = modelApp.Address?.AddressName,
                Address1 = modelApp.Address?.Address.Count >= 1 ? modelApp.Address.Address[0] : string.Empty,
                Address2 = modelApp.Address?.Address.Count >= 2 ? modelApp.Address.Address[1] : string.Empty,
                Address3 = modelApp.Address?.Address.Count >= 3 ? modelApp.Address.Address[2] : string.Empty,
                AddressZipcode = modelApp.Address?.Zipcode,
                AddressTown = modelApp.Address?.Town,
                AddressCountry = modelApp.Address?.Country,
                AddressLatitude = modelApp.Address.Latitude,
                AddressLongitude = modelApp.Address.Longitude,
                DateStart = modelApp.DateStart.DateTime,
                DateStartTimestamp = modelApp.DateStart.ToUnixTimeSeconds(),
                DateEnd = modelApp.DateEnd.DateTime,
                DateEndTimestamp = modelApp.DateEnd.ToUnixTimeSeconds(),
                GPSPrecision = modelApp.Address.GPSPrecision,
                SyncDate = modelApp.SyncDate.DateTime,
                SyncDateTimestamp = modelApp.SyncDate.ToUnixTimeSeconds(),
                UpdatedTimestamp = modelApp.SyncDate.ToUnixTimeSeconds() //at first load, the updated date is the same as the sync date
            };

            // Without a contact the contact columns stay null, which ToMission reads as no
            // contact.
            if (modelApp.Contact != null)
            {
                modelEntity.ContactName = modelApp.Contact.Name;
                modelEntity.ContactPhoneNumber = modelApp.Contact.PhoneNumber;
                modelEntity.ContactCellPhoneNumber = modelApp.Contact.CellPhoneNumber;
                modelEntity.ContactEmailAddress = modelApp.Contact.EmailAddress;
                modelEntity.ContactService = modelApp.Contact.Service;
            }

            // A null list is stored as the string "null", which ToMission parses back to null.
            modelEntity.Memo = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Memo);
            modelEntity.CustomValues = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.CustomValues);
            
            return modelEntity;
        }
        
        /// <summary>
        /// Same mapping as the Mission overload, except that Status is copied and UpdatedTimestamp
        /// comes from UpdatedDate, so a later edit time is kept apart from the sync time.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp, string companyId, string userId, int uniqueId = 0)
        {
            var modelEntity = new ModelEntity()
            {
                // Entities
                Uid = uniqueId,

                MissionId = modelApp.Id,
                UserId = userId,
                CompanyId = companyId,
                TransportOrderId = modelApp.TransportOrderId,
                TripId = modelApp.TripId,
                OrderStepId = modelApp.OrderStepId,
                Order = modelApp.Order,

                // Data
                Type = modelApp.Type,
                AddressCode = modelApp.Address?.Code,
                AddressName = modelApp.Address?.AddressName,
                Address1 = modelApp.Address?.Address.Count >= 1 ? modelApp.Address.Address[0] : string.Empty,
                Address2 = modelApp.Address?.Address.Count >= 2 ? modelApp.Address.Address[1] : string.Empty,
                Address3 = modelApp.Address?.Address.Count >= 3 ? modelApp.Address.Address[2] : string.Empty,
                AddressZipcode = modelApp.Address?.Zipcode,
                AddressTown = modelApp.Address?.Town,
                AddressCountry = modelApp.Address?.Country,
                AddressLatitude = modelApp.Address.Latitude,
                AddressLongitude = modelApp.Address.Longitude,
                DateStart = modelApp.DateStart.DateTime,
                DateStartTimestamp = modelApp.DateStart.ToUnixTimeSeconds(),
                DateEnd = modelApp.DateEnd.DateTime,
                DateEndTimestamp = modelApp.DateEnd.ToUnixTimeSeconds(),
                GPSPrecision = modelApp.Address.GPSPrecision,
                Status = modelApp.Status,
                SyncDate = modelApp.SyncDate.DateTime,
                SyncDateTimestamp = modelApp.SyncDate.ToUnixTimeSeconds(),
                UpdatedTimestamp = modelApp.UpdatedDate.ToUnixTimeSeconds()
            };

            // Contact is copied only when present; its columns otherwise stay null.
            if (modelApp.Contact != null)
            {
                modelEntity.ContactName = modelApp.Contact.Name;
                modelEntity.ContactPhoneNumber = modelApp.Contact.PhoneNumber;
                modelEntity.ContactCellPhoneNumber = modelApp.Contact.CellPhoneNumber;
                modelEntity.ContactEmailAddress = modelApp.Contact.EmailAddress;
                modelEntity.ContactService = modelApp.Contact.Service;
            }

            modelEntity.Memo = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Memo);
            modelEntity.CustomValues = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.CustomValues);

            return modelEntity;
        }

        /// <summary>
        /// DateStart and DateEnd come from their DateTime columns, while SyncDate and UpdatedDate
        /// are rebuilt from Unix seconds. UserId, CompanyId and the start and end timestamps are
        /// not read back.
        /// </summary>
        public static ModelApp ToMission(this ModelEntity modelEntity)
        {
            // The address always comes back with three lines, so an address stored with one line
            // returns as [line, "", ""].
            var modelApp = new ModelApp()
            {
                // Entities
                Id = modelEntity.MissionId,
                TransportOrderId = modelEntity.TransportOrderId,
                TripId = modelEntity.TripId,
                OrderStepId = modelEntity.OrderStepId,
                Order = modelEntity.Order,

                // Data
                Type = modelEntity.Type,
                Status = modelEntity.Status,
                Address = new DorvaLin.Models.Metiers.Missions.FullAddress
                {
                    AddressName = modelEntity.AddressName,
                    Address = [modelEntity.Address1, modelEntity.Address2, modelEntity.Address3],
                    Zipcode = modelEntity.AddressZipcode,
                    Town = modelEntity.AddressTown,
                    Country = modelEntity.AddressCountry,
                    Latitude = modelEntity.AddressLatitude,
                    Longitude = modelEntity.AddressLongitude,
                    Code = modelEntity.AddressCode,
                    GPSPrecision = modelEntity.GPSPrecision
                },
                DateStart = modelEntity.DateStart,
                DateEnd = modelEntity.DateEnd,
                SyncDate = modelEntity.SyncDateTimestamp.ToDateTime(),
                UpdatedDate = modelEntity.UpdatedTimestamp.ToDateTime()
            };

            // ContactName alone decides whether a contact is rebuilt, so a contact saved with a
            // null name does not come back.
            if (modelEntity.ContactName != null)
            {
                modelApp.Contact = new DorvaLin.Models.Metiers.Missions.Contact()
                {
                    Name = modelEntity.ContactName,
                    PhoneNumber = modelEntity.ContactPhoneNumber,
                    CellPhoneNumber = modelEntity.ContactCellPhoneNumber,
                    EmailAddress = modelEntity.ContactEmailAddress,
                    Service = modelEntity.ContactService
                };
            }

            // Memo and custom values are parsed only when the column is non-null.
            if (modelEntity.Memo != null)
                modelApp.Memo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(modelEntity.Memo);

            if (modelEntity.CustomValues != null)
                modelApp.CustomValues = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(modelEntity.CustomValues);

            return modelApp;
        }

        /// <summary>
        /// Returns false when the start or end date is unset (its DateTime equals
        /// DateTime.MinValue) or the mission is flagged deleted; otherwise it returns true.
        /// </summary>
        public static bool SanityCheck(this Mission mission)
        {
            if (mission.DateStart.DateTime == DateTime.MinValue ||
            mission.DateEnd.DateTime == DateTime.MinValue ||
            mission.Deleted == true)
                return false;

            return true;
        }
    }
}
