/*
 * Broadcast receiver that requests a location update through AppTaskService under a partial wake
 * lock, so the CPU stays awake until the request call returns.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Provider;
using DorvaLin.App.Droid.Services;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;

namespace DorvaLin.App.Droid.Intents
{
    [BroadcastReceiver]
    public class UpdatePositionIntentReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            PowerManager powerManager = (PowerManager)context.GetSystemService("power");
            PowerManager.WakeLock wakeLock = powerManager.NewWakeLock(WakeLockFlags.Partial, "UpdatePositionIntentReceiver");

            //Acquire the lock
            wakeLock.Acquire();

            try
            {
                App.Instance.AppTaskService.RequestLocation(null);
            }
            catch (System.Exception ex)
            {
                // A failure is recorded both in LoggerService's list and in the debug output. The
                // finally block then releases the lock, so it is not left held.
                DorvaLin.App.Services.LoggerService.Instance.LogList.Add("Exception-ProcessLocations: " + ex.Message);
                XDebug.WriteLine("MockAlarmService.OnReceive() Exception found : " + ex.Message);
            }
            finally
            {
                //Release the lock
                wakeLock.Release();
            }

        }
    }
}
