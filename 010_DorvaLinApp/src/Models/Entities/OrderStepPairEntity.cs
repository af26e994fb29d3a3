/*
 * Links the load step and the delivery step of one order, together with an external identifier and
 * status stored as strings.
 */
namespace DorvaLin.App.Models.Entities
{
    public class OrderStepPairEntity : EntityBase
    {
        public int Id { get; set; }

        public int OrderId { get; set; }

        public int LoadOrderStepId { get; set; }

        public int DeliveryOrderStepId { get; set; }

        public string ExternalIdentifier { get; set; }

        public string ExternalStatus { get; set; }
    }
}
