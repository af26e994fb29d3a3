/*
 * Base for managers whose stored records are scoped to a company id and a user id, giving each one
 * the SQLite service taken from the application's service container.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Managers
{
    public class SQLiteStorageManagerBase
    {
        public string DefaultCompanyId { get; private set; }
        public string DefaultUserId { get; private set; }

        /// <summary>
        /// Runs at construction, before the constructor body; GetService returns null when no
        /// ISqLiteService is registered.
        /// </summary>
        protected ISqLiteService sqlite = IPlatformApplication.Current.Services.GetService<ISqLiteService>();

        public SQLiteStorageManagerBase(string pCompId, string pUserId)
        {
            DefaultCompanyId = pCompId;
            DefaultUserId = pUserId;
        }

    }
}
