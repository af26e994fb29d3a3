/*
 * Gives each derived entity an auto-incremented SQLite primary key, Uid, which satisfies
 * IUniqueId.
 */
using SQLite;

namespace DorvaLin.App.Models.Entities
{
    public abstract class EntityBase : IUniqueId
    {
        [PrimaryKey, AutoIncrement]
        public int Uid { get; set; }
    }
}
