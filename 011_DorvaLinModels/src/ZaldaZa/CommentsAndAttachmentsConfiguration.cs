/*
 * Holds two flags for whether a picture is mandatory at collection and at delivery.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class CommentsAndAttachmentsConfiguration
    {
        public bool mandatoryCollectionPicture { get; set; }
        public bool mandatoryDeliveryPicture { get; set; }
    }

}
