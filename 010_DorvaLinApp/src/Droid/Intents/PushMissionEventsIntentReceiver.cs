/*
 * Broadcast receiver that runs three AppTaskService jobs in a fixed order: mission events, then
 * locations, then scan events. Each job has its own try block and log entry, so a failure in one
 * is written to the debug output and the next job still runs.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Provider;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;
using Microsoft.Maui;
using DorvaLin.App.Services;

namespace DorvaLin.App.Droid.Intents
{
    [BroadcastReceiver]
    public class PushMissionEventsIntentReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            
            try
            {
                // Adds a marker to LoggerService's list before the call, so the list shows which
                // step was reached.
                LoggerService.Instance.LogList.Add("Intent-ProcessMissionEvents ProcessMissionEvents ");
                App.Instance.AppTaskService.ProcessMissionEvents();
            }
            catch (System.Exception ex)
            {
                XDebug.WriteLine("PushMissionEventsIntentReceiver.OnReceive() ProcessMissionEvents Exception found : " + ex.Message);
            }

            // Runs even if ProcessMissionEvents threw.
            try
            {
                LoggerService.Instance.LogList.Add("Intent-ProcessMissionEvents ProcessLocations ");
                App.Instance.AppTaskService.ProcessLocations();
            }
            catch (System.Exception ex)
            {
                XDebug.WriteLine("PushMissionEventsIntentReceiver.OnReceive() ProcessLocations Exception found : " + ex.Message);
            }

            // Runs even if the earlier steps threw.
            try
            {
                LoggerService.Instance.LogList.Add("Intent-ProcessMissionEvents ProcessScanEvents ");
                App.Instance.AppTaskService.ProcessScanEvents();
            }
            catch (System.Exception ex)
            {
                XDebug.WriteLine("PushMissionEventsIntentReceiver.OnReceive() ProcessScanEvents Exception found : " + ex.Message);
            }
        }
    }
}
