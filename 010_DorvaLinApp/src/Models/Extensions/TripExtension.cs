/*
 * Converts trips between the shared Trip model, the flat TripEntity row and the app-side TripApp.
 * ToEntity spreads the start and end addresses into fixed columns and stores each date as a
 * DateTime plus Unix seconds. ToTripApp reverses this, rebuilding both addresses from the columns
 * and SyncDate from its timestamp. The round trip is not exact: a missing address comes back as
 * one with empty fields, and the address list always comes back with three entries.
 */
using Newtonsoft.Json;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
    public static class TripExtension
    {
        public static TripEntity ToEntity(this Trip modelApp, string companyId)
        {
            // DateTimeOffset.DateTime drops the offset while ToUnixTimeSeconds counts UTC seconds.
            // For example, 10:00 at +02:00 stores DateStart 10:00 and a timestamp for 08:00 UTC.
            TripEntity entity = new TripEntity()
            {
                CompanyId = companyId,
                VoyageId = modelApp.Id,
                Trailer = modelApp.Trailer,
                SyncDate = modelApp.SyncDate.DateTime,
                SyncDateTimestamp = modelApp.SyncDate.ToUnixTimeSeconds(),
                DateStart = modelApp.DateStart.DateTime,
                DateStartTimestamp = modelApp.DateStart.ToUnixTimeSeconds(),
                DateEnd = modelApp.DateEnd.DateTime,
                DateEndTimestamp = modelApp.DateEnd.ToUnixTimeSeconds()
            };
            // A null AddressStart leaves the start string columns null and the coordinates 0.
            if (modelApp.AddressStart is not null)
            {
                entity.StartAddressName = modelApp.AddressStart.AddressName;
                // The Address list fills three fixed columns: missing lines become empty strings
                // and lines past the third are dropped. For example, ["A","B"] gives "A","B","".
                // Address itself must not be null once AddressStart is set.
                entity.StartAddress1 = modelApp.AddressStart.Address.Count >= 1 ? modelApp.AddressStart.Address[0] : string.Empty;
                entity.StartAddress2 = modelApp.AddressStart.Address.Count >= 2 ? modelApp.AddressStart.Address[1] : string.Empty;
                entity.StartAddress3 = modelApp.AddressStart.Address.Count >= 3 ? modelApp.AddressStart.Address[2] : string.Empty;
                entity.StartAddressZipcode = modelApp.AddressStart.Zipcode;
                entity.StartAddressTown = modelApp.AddressStart.Town;
                entity.StartAddressCountry = modelApp.AddressStart.Country;
                entity.StartAddressLatitude = modelApp.AddressStart.Latitude;
                entity.StartAddressLongitude = modelApp.AddressStart.Longitude;
            }
            // AddressEnd follows the same rules as AddressStart: null leaves the end columns
            // unset, and only the first three lines are kept.
            if (modelApp.AddressEnd is not null)
            {
                entity.EndAddressName = modelApp.AddressEnd.AddressName;
                entity.EndAddress1 = modelApp.AddressEnd.Address.Count >= 1 ? modelApp.AddressEnd.Address[0] : string.Empty;
                entity.EndAddress2 = modelApp.AddressEnd.Address.Count >= 2 ? modelApp.AddressEnd.Address[1] : string.Empty;
                entity.EndAddress3 = modelApp.AddressEnd.Address.Count >= 3 ? modelApp.AddressEnd.Address[2] : string.Empty;
                entity.EndAddressZipcode = modelApp.AddressEnd.Zipcode;
                entity.EndAddressTown = modelApp.AddressEnd.Town;
                entity.EndAddressCountry = modelApp.AddressEnd.Country;
                entity.EndAddressLatitude = modelApp.AddressEnd.Latitude;
                entity.EndAddressLongitude = modelApp.AddressEnd.Longitude;
            }

            // CustomValues is always written as JSON text, and a null list becomes "null".
            entity.CustomValues = JsonConvert.SerializeObject(modelApp.CustomValues);

            return entity;
        }

        public static TripApp ToTripApp(this TripEntity modelEntity)
        {
            // Both addresses are always rebuilt, even when the trip had none, and each Address
            // list always has three entries. For example, ["A"] is stored as "A","","" and read
            // back as ["A","",""]. DateStart and DateEnd come from their DateTime columns, but
            // SyncDate comes from SyncDateTimestamp through ToDateTime.
            var entity = new TripApp()
            {
                Uid = modelEntity.Uid,
                Id = modelEntity.VoyageId,
                Trailer = modelEntity.Trailer,
                AddressStart = new FullAddress
                {
                    AddressName = modelEntity.StartAddressName,
                    Address = new List<string> { modelEntity.StartAddress1, modelEntity.StartAddress2, modelEntity.StartAddress3 },
                    Zipcode = modelEntity.StartAddressZipcode,
                    Town = modelEntity.StartAddressTown,
                    Country = modelEntity.StartAddressCountry,
                    Latitude = modelEntity.StartAddressLatitude,
                    Longitude = modelEntity.StartAddressLongitude
                },
                AddressEnd = new FullAddress
                {
                    AddressName = modelEntity.EndAddressName,
                    Address = new List<string> { modelEntity.EndAddress1, modelEntity.EndAddress2, modelEntity.EndAddress3 },
                    Zipcode = modelEntity.EndAddressZipcode,
                    Town = modelEntity.EndAddressTown,
                    Country = modelEntity.EndAddressCountry,
                    Latitude = modelEntity.EndAddressLatitude,
                    Longitude = modelEntity.EndAddressLongitude
                },
                DateStart = modelEntity.DateStart,
                DateEnd = modelEntity.DateEnd,
                SyncDate = modelEntity.SyncDateTimestamp.ToDateTime()
            };
            // This check covers a null column only. The text "null" written by ToEntity
            // deserializes to a null list.
            if (modelEntity.CustomValues is not null)
            {
                entity.CustomValues = JsonConvert.DeserializeObject<List<string>>(modelEntity.CustomValues);
            }

            return entity;
        }
    }
}
