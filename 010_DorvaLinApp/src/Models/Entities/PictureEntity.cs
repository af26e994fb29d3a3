/*
 * Document row with an added integer ExternalId.
 */
namespace DorvaLin.App.Models.Entities
{
    public class PictureEntity : DocumentEntity
    {
        public int ExternalId { get; set; }
    }
}
