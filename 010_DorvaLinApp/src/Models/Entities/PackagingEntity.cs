
/*
 * Packaging row for an order step, with code, label and account, and separate counts for the
 * quantity left and the quantity picked.
 */
namespace DorvaLin.App.Models.Entities
{
    public class PackagingEntity : EntityBase
    {
        public int OrderStepId { get; set; }

        public int Id { get; set; }

        public  string Code { get; set; }

        public string Label { get; set; }

        public string Account { get; set; }

        public int QuantityLeft { get; set; }

        public int QuantityPicked { get; set; }
    }
}
