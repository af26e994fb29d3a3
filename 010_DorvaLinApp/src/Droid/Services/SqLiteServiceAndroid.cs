/*
 * Hands out one lazily opened sqlite-net connection to the app database file in the
 * ApplicationData folder, and closes it on request.
 */
using SQLite;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Droid.Services
{
    public class SqLiteServiceAndroid : ISqLiteService
    {
        private SQLiteConnection _sqlConnection;

        public SQLiteConnection GetConnection()
        {
            if (_sqlConnection == null)
            {
                try
                {
                    var dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FennolixDorvaLin.db3");

                    // FullMutex lets threads share this single connection; the final true stores
                    // DateTime values as ticks.
                    _sqlConnection = new SQLiteConnection(dbPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true);
                }
                catch (Exception ex)
                {
                    // A failure to open is reported and rethrown, and the field stays null, so the
                    // next call tries again.
                    AnalyticsService.Instance.TrackError(ex);

                    throw ex;
                }
            }

            return _sqlConnection;
        }

        public void CloseConnection()
        {
            if (_sqlConnection != null)
            {
                _sqlConnection.Close();
                // Clearing the field makes the next GetConnection open a new connection.
                _sqlConnection = null;
            }
        }
    }
}
