/*
 * Exposes the inherited ExternalId as a read-only MissionEventId.
 */
using SQLite;

namespace DorvaLin.App.Models.Entities
{
    public class MissionEventPictureEntity : PictureEntity
    {
        [Indexed]
        public int MissionEventId => ExternalId;
    }
}
