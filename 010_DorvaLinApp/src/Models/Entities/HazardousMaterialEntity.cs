/*
 * Stores one hazardous product line of a transport order as a row. ToEntityWrap builds one per
 * entry of the order's HazardousProducts, passing the company id, and sets OrderId to the order's
 * Id.
 */
namespace DorvaLin.App.Models.Entities
{
    public class HazardousMaterialEntity : EntityBase
    {
        public int OrderId { get; set; }
        public string Label { get; set; }
        public string ONUCode { get; set; }
        public string Class { get; set; }
        public string Tag { get; set; }
        public string Description { get; set; }
        public string WrappingMode { get; set; }
        public double WrappingQuantity { get; set; }
        public string UnitCode { get; set; }
        public string ReceivedUnitCode { get; set; }
        public int TransportCategory { get; set; }
        public string Tunnel { get; set; }
        /// <summary>
        /// Quantity, NetWeight and RawWeight are independent doubles; no conversion or check links
        /// them here.
        /// </summary>
        public double Quantity { get; set; }
        public double NetWeight { get; set; }
        public double RawWeight { get; set; }
        public double ExplosiveMass { get; set; }
        public double LimitingQuantity { get; set; }
    }
}
