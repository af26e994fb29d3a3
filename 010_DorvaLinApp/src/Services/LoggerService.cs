using DorvaLin.Utility;

namespace DorvaLin.App.Services
{
    /// <summary>
    /// In-memory log shared by the whole app; the Debug page shows LogList.
    /// </summary>
    public class LoggerService
    {
        public static LoggerService Instance { get; } = new LoggerService();

        public List<string> LogList { get; } = new List<string>();

        /// <summary>
        /// Developer traces (isDev) are kept in debug builds only; the others always.
        /// </summary>
        public Task Log(string message, bool isDev = true)
        {
            XDebug.WriteLine(message);
#if !DEBUG
            if (isDev) return Task.CompletedTask;
#endif
            LogList.Add($"{DateTime.Now:HH:mm:ss} {message}");
            return Task.CompletedTask;
        }

        public void LogPerf(string message)
        {
            Log("[Perf] " + message);
        }
    }
}
