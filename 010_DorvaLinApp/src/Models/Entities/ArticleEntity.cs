/*
 * Holds one article line of a transport order as a database row, with its auto-increment Uid
 * inherited from EntityBase. ToEntityWrap in TransportationOrderExtension converts each article of
 * an order and then fills OrderId with that order's Id.
 */
using Newtonsoft.Json;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Entities
{
    public class ArticleEntity : EntityBase
    {
        public int OrderId { get; set; }
        public string Code { get; set; }
        public string Label { get; set; }
        public int Pallets { get; set; }
        public int GroundPallets { get; set; }
        public int ParcelsQuantity { get; set; }
        public int HandlingUnitQuantity { get; set; }
        /// <summary>
        /// WeightTon and WeightKg are two separate columns, and nothing in this class keeps them
        /// consistent, so whoever writes one must set the other too.
        /// </summary>
        public double WeightTon { get; set; }
        public double WeightKg { get; set; }
        public double Volume { get; set; }
        public double Length { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double TemperatureMin { get; set; }
        public double TemperatureMax { get; set; }
        public string Class { get; set; }
        public string Number { get; set; }
        public string Letter { get; set; }
        public string CustomQuantity { get; set; }
    }
}
