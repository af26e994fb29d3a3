/*
 * Broadcast receiver that asks AppTaskService to update missions while holding a partial wake
 * lock, which keeps the CPU running with the screen off.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Provider;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;
using Microsoft.Maui;

namespace DorvaLin.App.Droid.Intents
{
    [BroadcastReceiver]
    public class UpdateMissionIntentReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            PowerManager powerManager = (PowerManager)context.GetSystemService("power");
            PowerManager.WakeLock wakeLock = powerManager.NewWakeLock(WakeLockFlags.Partial, "UpdatePositionIntentReceiver");

            //Acquire the lock
            wakeLock.Acquire();

            // The lock is acquired before this try, so the finally block always releases a held
            // lock, even when UpdateMissions throws.
            try
            {
                App.Instance.AppTaskService.UpdateMissions(null);    
            }
            catch (System.Exception ex)
            {
                XDebug.WriteLine("UpdateMissionIntentReceiver.OnReceive() Exception found : " + ex.Message);
            }
            finally
            {
                //Release the lock
                wakeLock.Release();
            }
        }
    }
}
