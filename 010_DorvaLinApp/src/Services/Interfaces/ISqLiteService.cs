/*
 * Declares how callers obtain a SQLite-net connection and close it.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface ISqLiteService
    {
        SQLite.SQLiteConnection GetConnection();
        void CloseConnection();
    }

}
