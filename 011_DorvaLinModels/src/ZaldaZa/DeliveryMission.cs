/*
 * Holds one grouping identifier string, with the same shape as CollectionMission.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class DeliveryMission
    {
        public string groupingIdentifier { get; set; }
    }
}
