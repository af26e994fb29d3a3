/*
 * Links a load step to a delivery step by their ids, with an external identifier and status.
 */
namespace DorvaLin.Models.Metiers.Missions
{
    public class OrderStepPair
    {
        public int Id { get; set; }
        public int LoadOrderStepId { get; set; }
        public int DeliveryOrderStepId { get; set; }
        public string ExternalIdentifier { get; set; }
        public string ExternalStatus { get; set; }
    }
}
