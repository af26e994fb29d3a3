/*
 * Integer identity that IDbStorageService<T> requires of every stored type.
 */
namespace DorvaLin.App.Models.Entities
{
    public interface IUniqueId
    {
        int Uid { get; set; }
    }
}
