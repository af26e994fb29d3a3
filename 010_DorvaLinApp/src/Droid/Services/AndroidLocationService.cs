/*
 * Runs location tracking as an Android foreground service. Each start command posts a notification
 * to enter the foreground, then runs GpsLocationService.Run on a worker thread bound to a new
 * cancellation source. OnDestroy cancels that source, which ends the run, and the worker then
 * posts a ServiceStopped message through MessagingCenter. The service returns Sticky, so the
 * system recreates it after killing it, and binding to it is refused.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using DorvaLin.App.Services;
using DorvaLin.App.Models.App;
using DorvaLin.Utility;
using Microsoft.Maui.Controls;

namespace DorvaLin.App.Droid.Services
{
    /// <summary>
    /// The Name sets the Java class name Android registers this service under, so it stays stable
    /// whatever the C# namespace is.
    /// </summary>
    [Service(Name = "com.fennolix.dorvalin.BackgroundLocationService")]
    public class AndroidLocationService : Android.App.Service
    {
        private string _accessLocationBackground = Android.Manifest.Permission.AccessBackgroundLocation;

        /// <summary>
        /// Notification id given to StartForeground; a later start with the same id replaces the
        /// notification shown before.
        /// </summary>
        public const int SERVICE_RUNNING_NOTIFICATION_ID = 12585;

        /// <summary>
        /// Shared by the worker task and OnDestroy; cancelling it is the only stop signal the
        /// worker receives in this code.
        /// </summary>
        private CancellationTokenSource _cts;

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            XDebug.WriteLine("[Services] AndroidLocationService ////////////////////////////////////////////////////////////////////////////////////");

            _cts = new CancellationTokenSource();

            // A sticky restart runs without MainActivity; ReturnNotif needs only the application
            // context, so the notification is then built without it.
            Notification notification = (MainActivity.Instance?.NotifActivity ?? new NotificationActivity()).ReturnNotif();

            try
            {
                // API 33 and later use the three-argument overload that declares the location
                // foreground-service type; lower levels use the plain overload.
                if ((int)Android.OS.Build.VERSION.SdkInt < 33)
                {
                    StartForeground(SERVICE_RUNNING_NOTIFICATION_ID, notification);
                }
                else
                {
                    StartForeground(
                        AndroidLocationService.SERVICE_RUNNING_NOTIFICATION_ID,
                        notification,
                        Android.Content.PM.ForegroundService.TypeLocation
                    );
                }
            }
            catch (Exception ex)
            {
                // A refused foreground start is only reported, and the worker below still
                // launches.
                AnalyticsService.Instance.TrackError(ex);
            }

            // Because the token is passed to Task.Run, the lambda never runs if cancellation
            // happens before the task is scheduled.
            Task.Run(() =>
            {
                try
                {
                    GpsLocationService gpsLocationService = new GpsLocationService();
                    // Wait blocks this pool thread until the GPS loop ends, so the finally block
                    // runs only after the loop finishes or fails.
                    gpsLocationService.Run(_cts.Token).Wait();
                }
                catch (OperationCanceledException operationCanceledException)
                { 
                    AnalyticsService.Instance.TrackError(operationCanceledException);
                }  
                finally
                {
                    // ServiceStopped is posted only when the run ended because of cancellation,
                    // not when the loop returned on its own.
                    if (_cts.IsCancellationRequested)
                    {
                        MessagingCenter.Send<StopServiceMessage>(new StopServiceMessage(), "ServiceStopped");
                    }
                }
            }, _cts.Token);

            return StartCommandResult.Sticky;
        }

        private void CheckBackgroundLocationPermissions()
        {
            var permissionBGLocStatus = ContextCompat.CheckSelfPermission(MainActivity.Instance, _accessLocationBackground);
        }

        public override void OnDestroy()
        {
            if (_cts != null)
            {
                _cts.Token.ThrowIfCancellationRequested();

                _cts.Cancel();
            }
            base.OnDestroy();
        }
    }
}
