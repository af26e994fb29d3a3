/*
 * Transport quantities for a mission: pallet and parcel counts, weights, dimensions, pallets left
 * and picked, a temperature range, and custom quantities by position.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Missions
{
    public class TransportParameters : DorvaLinModel
    {
        public int Pallets { get; set; }
        public int GroundPallets { get; set; }
        public int ParcelsQuantity { get; set; }
        public int HandlingUnitQuantity { get; set; }


        /// <summary>
        /// Measures are doubles here, while ITransportParameters declares decimals.
        /// </summary>
        public double WeightTon { get; set; }
        public double WeightKg { get; set; }
        public double Length { get; set; }
        public double Volume { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public int LeftPallets { get; set; }
        public int PickedPallets { get; set; }

        public double TemperatureMin { get; set; }
        public double TemperatureMax { get; set; }

        public List<double?> CustomQuantity { get; set; }
    }
}
