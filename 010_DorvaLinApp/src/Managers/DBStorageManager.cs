/*
 * Builds a storage manager scoped to a company id and a user id, handled by
 * SQLiteStorageManagerBase, and resolves the SQLite service from the platform's service container.
 */
using Microsoft.Extensions.DependencyInjection;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Managers
{
    public class DbStorageManager: SQLiteStorageManagerBase
    {
        public DbStorageManager(string pCompId, string pUserId):base(pCompId, pUserId)
        {
            var sqlite = IPlatformApplication.Current.Services.GetService<ISqLiteService>();
        }
    }
}
