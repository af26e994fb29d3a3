
/*
 * Stores the transport quantities and measures of one mission: pallets, parcels, handling units,
 * weight, volume, dimensions and a temperature range.
 */
namespace DorvaLin.App.Models.Entities
{
    public class TransportParametersEntity : EntityBase
    {
        public string CompanyId { get; set; }

        public int MissionId { get; set; }

        public int Pallets { get; set; }

        public int GroundPallets { get; set; }

        public int ParcelsQuantity{ get; set; }

        public int HandlingUnitQuantity { get; set; }

        /// <summary>
        /// Weight has two separate columns, one in tons and one in kilograms, and nothing here
        /// derives one from the other.
        /// </summary>
        public double WeightTon { get; set; }

        public double WeightKg { get; set; }

        public double Volume { get; set; }

        public double Length { get; set; }

        public double Height { get; set; }

        public double Width { get; set; }
        
        public int LeftPallets { get; set; }

        public int PickedPallets { get; set; }

        /// <summary>
        /// TemperatureMin and TemperatureMax bound the range, and nothing here checks that the
        /// minimum is at most the maximum.
        /// </summary>
        public double TemperatureMin { get; set; }

        public double TemperatureMax { get; set; }

        public string CustomQuantity { get; set; }

    }
}
