/*
 * Stores one handling unit of a transport order as a row. ToEntityWrap converts each unit with the
 * company id and then sets OrderId to the order's Id.
 */
using DorvaLin.Models.Metiers.Missions;
namespace DorvaLin.App.Models.Entities
{
    public class HandlingUnitEntity : EntityBase
    {
        public string CompanyId { get; set; }
        public int OrderId { get; set; }
        public string Code { get; set; }
        public string Group { get; set; }
        public string Label { get; set; }
        public double WeightKg { get; set; }
        public double Length { get; set; }
        public double Volume { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
