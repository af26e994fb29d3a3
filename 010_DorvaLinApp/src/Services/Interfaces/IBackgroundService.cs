/*
 * Starts and stops a background service, plus separate start, stop and restart calls for
 * event-auto that take a delay.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public delegate void DataReadEventHandler(string message);
    public interface IBackgroundService
    {
        void Start();
        void Stop();
        void StartEventAuto(int delay);
        bool PermissionStatusGranted(string PermissionName);
        void StopEventAuto();
        void RestartEventAuto(int delay);
    }
}
