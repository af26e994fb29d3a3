/*
 * Maps order steps between the shared OrderStep model, the stored OrderStepEntity and the app-side
 * OrderStepApp. ToEntity takes the step type from the caller, flattens the address into three
 * lines and separate fields, keeps dates as DateTime and Unix seconds, and stores the memo as
 * JSON. ToApp rebuilds the address, contact and memo, and starts with an empty packages list,
 * which this mapping does not fill.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;
using ModelApp = DorvaLin.Models.Metiers.Missions.OrderStep;
using ModelEntity = DorvaLin.App.Models.Entities.OrderStepEntity;

namespace DorvaLin.App.Models.Extensions
{
    public static class OrderStepExtension
    {
        /// <summary>
        /// OrderId is always written as 0 here. Unlike the mission mapping, a null Address is
        /// accepted: the coordinates fall back to 0, the text fields to null, and the three lines
        /// to empty strings.
        /// </summary>
        public static ModelEntity ToEntity(this ModelApp modelApp, EOrderStepEntityType orderStepType)
        {
            var modelEntity = new ModelEntity()
            {
                OrderStepId = modelApp.Id,
                OrderId = 0,

                // Data
                Type = orderStepType,             
                AddressName = modelApp.Address?.AddressName,
                Address1 = modelApp.Address?.Address.Count >= 1 ? modelApp.Address.Address[0] : string.Empty,
                Address2 = modelApp.Address?.Address.Count >= 2 ? modelApp.Address.Address[1] : string.Empty,
                Address3 = modelApp.Address?.Address.Count >= 3 ? modelApp.Address.Address[2] : string.Empty,
                AddressZipcode = modelApp.Address?.Zipcode,
                AddressTown = modelApp.Address?.Town,
                AddressCountry = modelApp.Address?.Country,
                AddressLatitude = modelApp.Address != null ? modelApp.Address.Latitude : 0,
                AddressLongitude = modelApp.Address != null ? modelApp.Address.Longitude : 0,
                DateStart = modelApp.DateStart.DateTime,
                DateEnd = modelApp.DateEnd.DateTime,
                DateStartTimestamp = modelApp.DateStart.ToUnixTimeSeconds(),
                DateEndTimestamp = modelApp.DateEnd.ToUnixTimeSeconds(),
                Waybill = modelApp.Waybill
            };

            // The cell phone number is not copied; ToApp rebuilds a contact only when ContactName
            // is non-null.
            if (modelApp.Contact != null)
            {
                modelEntity.ContactName = modelApp.Contact?.Name;
                modelEntity.ContactPhoneNumber = modelApp.Contact?.PhoneNumber;
                modelEntity.ContactEmailAddress = modelApp.Contact?.EmailAddress;
                modelEntity.ContactService = modelApp.Contact?.Service;
            }

            // The memo is serialised only when present, so a missing memo leaves the column null
            // rather than holding the string "null".
            if (modelApp.Memo != null)
                modelEntity.Memo = Newtonsoft.Json.JsonConvert.SerializeObject(modelApp.Memo);

            return modelEntity;
        }

        /// <summary>
        /// Uid is the entity's own key and Id is the step id. GPSPrecision is read back although
        /// ToEntity does not set it, and the step type and OrderId are not carried over.
        /// </summary>
        public static OrderStepApp ToApp(this ModelEntity modelEntity)
        {
            var modelApp = new OrderStepApp()
            {
                Uid = modelEntity.Uid,
                Id = modelEntity.OrderStepId,

                Address = new FullAddress
                {
                    AddressName = modelEntity.AddressName,
                    Address = new List<string> { modelEntity.Address1, modelEntity.Address2, modelEntity.Address3 },
                    Zipcode = modelEntity.AddressZipcode,
                    Town = modelEntity.AddressTown,
                    Country = modelEntity.AddressCountry,
                    Latitude = modelEntity.AddressLatitude,
                    Longitude = modelEntity.AddressLongitude,
                    GPSPrecision = modelEntity.GPSPrecision
                },
                DateStart = modelEntity.DateStart,
                DateEnd = modelEntity.DateEnd,
                Waybill = modelEntity.Waybill,
                Packages = new List<Packaging>()
            };

            if (modelEntity.ContactName != null)
            {
                modelApp.Contact = new DorvaLin.Models.Metiers.Missions.Contact()
                {
                    Name = modelEntity.ContactName,
                    PhoneNumber = modelEntity.ContactPhoneNumber,
                    EmailAddress = modelEntity.ContactEmailAddress,
                    Service = modelEntity.ContactService
                };
            }

            if (modelEntity.Memo != null)
                modelApp.Memo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(modelEntity.Memo);

            return modelApp;
        }
    }
}
