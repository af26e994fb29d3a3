/*
 * Holds goods totals, an emergency contact, seal numbers and an organic certification body code.
 * Each total is a stored value, and nothing here sums it from StructuredGood entries.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class StructuredGoodsInfo
    {
        public int totalNumberOfPackages { get; set; }
        public double totalCustomMeasurementQuantity { get; set; }
        public string totalCustomMeasurementUnit { get; set; }
        public double totalGrossWeight { get; set; }
        /// <summary>
        /// totalGrossWeightUnit is typed object, while every other unit member in this class is a
        /// string.
        /// </summary>
        public object totalGrossWeightUnit { get; set; }
        public double totalNetWeight { get; set; }
        public string totalNetWeightUnit { get; set; }
        /// <summary>
        /// totalTareWeight is a non-nullable int, whereas each StructuredGood keeps tareWeight as
        /// int?.
        /// </summary>
        public int totalTareWeight { get; set; }
        public string totalTareWeightUnit { get; set; }
        public double totalVolume { get; set; }
        public string totalVolumeUnit { get; set; }
        public double totalCommercialValue { get; set; }
        public string totalCommercialValueCurrency { get; set; }
        public double totalLoadingMeters { get; set; }
        public string emergencyPhoneNumber { get; set; }
        public string emergencyContactName { get; set; }
        public string sealNumbers { get; set; }
        public string europeanOrganicCertificationBodyCode { get; set; }
    }
}
