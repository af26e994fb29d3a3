/*
 * Converts transport parameters between the shared TransportParameters model and the
 * TransportParametersEntity row, copying each measurement field one by one. The only non-scalar
 * value, CustomQuantity, travels as JSON text through Newtonsoft.Json: ToEntity writes it and
 * ToTransportParameters parses it back into a List<double?>. ToEntity sets MissionId to 0 and
 * leaves Uid at its default, so callers who need either must set them on the returned entity.
 */
using Newtonsoft.Json;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
    public static class TransportParametersExtension
    {
        public static TransportParametersEntity ToEntity(this TransportParameters modelApp, string companyId)
        {
            // CustomQuantity becomes JSON text, for example a list [1.5, null] becomes
            // "[1.5,null]". A null list is written as the text "null", not as a null column.
            return new TransportParametersEntity()
            {
                CompanyId = companyId,
                GroundPallets = modelApp.GroundPallets,
                Height = modelApp.Height,
                Length = modelApp.Length,
                MissionId = 0,
                Pallets = modelApp.Pallets,
                ParcelsQuantity = modelApp.ParcelsQuantity,
                HandlingUnitQuantity = modelApp.HandlingUnitQuantity,
                TemperatureMin = modelApp.TemperatureMin,
                TemperatureMax = modelApp.TemperatureMax,
                Volume = modelApp.Volume,
                WeightKg = modelApp.WeightKg,
                WeightTon = modelApp.WeightTon,
                Width = modelApp.Width,
                LeftPallets = modelApp.LeftPallets,
                PickedPallets = modelApp.PickedPallets,
                CustomQuantity = JsonConvert.SerializeObject(modelApp.CustomQuantity)
            };
        }

        public static TransportParameters ToTransportParameters(this TransportParametersEntity modelEntity)
        {
            // The row's CompanyId and MissionId are not copied back; only the measurement fields
            // are.
            var entity = new TransportParameters
            {
                GroundPallets = modelEntity.GroundPallets,
                Height = modelEntity.Height,
                Length = modelEntity.Length,
                Pallets = modelEntity.Pallets,
                ParcelsQuantity = modelEntity.ParcelsQuantity,
                HandlingUnitQuantity = modelEntity.HandlingUnitQuantity,
                TemperatureMin = modelEntity.TemperatureMin,
                TemperatureMax = modelEntity.TemperatureMax,
                Volume = modelEntity.Volume,
                WeightKg = modelEntity.WeightKg,
                WeightTon = modelEntity.WeightTon,
                Width = modelEntity.Width,
                LeftPallets = modelEntity.LeftPallets,
                PickedPallets = modelEntity.PickedPallets,
            };
            // This check only covers a null column. The text "null" written by ToEntity passes it
            // and deserializes to a null list. Malformed text makes Newtonsoft throw a
            // JsonReaderException.
            if(modelEntity.CustomQuantity != null)
            {
                entity.CustomQuantity = JsonConvert.DeserializeObject<List<double?>>(modelEntity.CustomQuantity);
            }
            return entity;
        }
    }
}
