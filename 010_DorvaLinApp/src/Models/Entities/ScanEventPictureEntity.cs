/*
 * Picture row type that adds no members to PictureEntity.
 */
namespace DorvaLin.App.Models.Entities
{
    public class ScanEventPictureEntity : PictureEntity
    {
    }
}
