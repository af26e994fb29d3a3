/*
 * Describes one goods line: its type, names and codes, package counts, weights and measures with
 * their units, commercial value and currency, references, and UN number, labels, packing group,
 * technical name and tunnel restriction code. Each member is stored as given, and nothing converts
 * or checks its units.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class StructuredGood
    {
        public string type { get; set; }
        public string gsOneCode { get; set; }
        public string internalCode { get; set; }
        public string name { get; set; }
        /// <summary>
        /// netWeight is a non-nullable double, so an unset weight reads as 0, while the optional
        /// measures further down use nullable types and read as null.
        /// </summary>
        public double netWeight { get; set; }
        public string netWeightUnit { get; set; }
        /// <summary>
        /// The loading-place and package counts are plain ints, so 0 is their unset value.
        /// </summary>
        public int numberOfLoadingPlaces { get; set; }
        public int numberOfPackages { get; set; }
        public int numberOfPackagesRefusedAtDelivery { get; set; }
        public int productId { get; set; }
        public string quality { get; set; }
        public string shortName { get; set; }
        public string ssccCode { get; set; }
        public string transferenceType { get; set; }
        public double? commercialValue { get; set; }
        public string commodityCode { get; set; }
        public string currency { get; set; }
        public string eanCode { get; set; }
        public string methodOfPackaging { get; set; }
        public string natureOfGoods { get; set; }
        /// <summary>
        /// tareWeight and statisticalNumber are int?, so they take only whole numbers or null.
        /// </summary>
        public int? tareWeight { get; set; }
        public string tareWeightUnit { get; set; }
        public double? customMeasurementQuantity { get; set; }
        public string customMeasurementUnit { get; set; }
        public int? statisticalNumber { get; set; }
        public double? volume { get; set; }
        public string volumeUnit { get; set; }
        public double? weight { get; set; }
        public string weightUnit { get; set; }
        public double? loadingMeters { get; set; }
        public List<Reference> references { get; set; }
        public string UNNumber { get; set; }
        public string labels { get; set; }
        public string packingGroup { get; set; }
        public string technicalName { get; set; }
        public string tunnelRestrictionCode { get; set; }
    }
}
