/*
 * A handled unit with its code, group, dimensions and identification, plus three kinds of measure:
 * quantity, volume and weight.
 */
using DorvaLin.Utility;

namespace DorvaLin.Models.Metiers.Missions
{
    public class HandlingUnit
    {
        /// <summary>
        /// Barcode the driver scans; Group gathers units handled together.
        /// </summary>
        public string Code { get; set; }
        public string Label { get; set; }
        public string Group { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double WeightKg { get; set; }

        public string Type { get; set; }
        public string Brand { get; set; }

        public string Barcode { get; set; }
        public string Serial { get; set; }

        /// <summary>
        /// Quantity and InitialQuantity are nullable, so a count can be absent rather than 0.
        /// </summary>
        public int? Quantity { get; set; }
        public int? InitialQuantity { get; set; }
        public string ReceivedQuantityCode { get; set; }
        public string InitialQuantityUnitCode { get; set; }

        /// <summary>
        /// Volume and weight each pair a unit code with a value and a received value; weight also
        /// adds tare and gross figures.
        /// </summary>
        public string VolumeCode { get; set; }
        public double Volume { get; set; }
        public double ReceivedVolume { get; set; }

        public string WeightCode { get; set; }
        public double Weight { get; set; }
        public double ReceivedWeight { get; set; }
        public double TareWeight { get; set; }
        public double GrossWeight { get; set; }
        public double ReceivedGrossWeight { get; set; }
    }
}
