/*
 * Holds one grouping identifier string for FreightDocument.collectionMission.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class CollectionMission
    {
        public string groupingIdentifier { get; set; }
    }
}
