/*
 * Schedules the app's periodic background work through AlarmManager. Start arms repeating
 * broadcasts for mission retrieval, third-party data and mission-event push, and Stop cancels
 * them. A separate pair of calls arms and cancels an event-auto alarm whose period is given in
 * minutes. Each alarm targets its own BroadcastReceiver through a PendingIntent that is created
 * once, kept in a field and reused whenever the alarm is armed again. Start and Stop act only
 * while MainActivity.Instance exists and use its alarm manager, while the event-auto alarm uses
 * the application context.
 */
using Android.App;
using Android.Content;
using Android.Util;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using DorvaLin.App.Droid.Intents;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;

namespace DorvaLin.App.Droid.Services
{
    public class BackgroundServiceAndroid : IBackgroundService
    {
        public const int BACKGROUND_REQUEST_CODE = 850;

        /// <summary>
        /// Delays and periods are in milliseconds: 15 * 1000 means the first position broadcast
        /// comes 15 seconds after arming.
        /// </summary>
        private const int ALARM_START_DELAY_POSITION = 15 * 1000;

        private const int ALARM_START_DELAY_MISSION = 20 * 1000;

        private const int ALARM_START_DELAY_PUSH = 20 * 1000;

        private const int ALARM_START_DELAY_THIRDPARTY = 30 * 1000;
        /// <summary>
        /// Periods are passed to SetInexactRepeating, so Android may shift each firing; 120 * 1000
        /// asks for roughly one firing every two minutes.
        /// </summary>
        private const int ALARM_PERIOD_DELAY_POSITION = 30 * 1000;

        private const int ALARM_PERIOD_DELAY_MISSION = 120 * 1000;

        private const int ALARM_PERIOD_DELAY_PUSH = 120 * 1000;

        private const int ALARM_PERIOD_DELAY_THIRDPARTY = 120 * 1000;

        /// <summary>
        /// One minute in milliseconds; the event-auto delay argument is multiplied by this.
        /// </summary>
        private const int EVENT_AUTO_BASE_DELAY = 60 * 1000;

        /// <summary>
        /// Each PendingIntent field is built lazily by its set method and kept after cancellation,
        /// so arming again reuses the same object.
        /// </summary>
        PendingIntent pendingGetMissionAlarmIntent;

        PendingIntent pendingGetThirdPartyDataAlarmIntent;

        PendingIntent pendingPushAlarmIntent;

        PendingIntent pendingGpsAlarmIntent;

        PendingIntent pendingEventAutoIntent;

        /// <summary>
        /// _started makes Start and Stop idempotent: a second Start before Stop schedules nothing,
        /// and Stop without an earlier Start cancels nothing.
        /// </summary>
        private bool _started;

        private bool _startInitiated;

        public void Start()
        {
            // Set even when MainActivity.Instance is null and nothing gets scheduled.
            _startInitiated = true;

            // Without the activity no alarms are armed and _started stays false, so a later Start
            // can still arm them.
            if (MainActivity.Instance != null)
            {
                if (!this._started)
                {
                    this._started = true;
                    this.startAlarmManagerTask();
                }
            }
        }

        public void Stop()
        {
            if (MainActivity.Instance != null)
            {
                if (this._started)
                {
                    this._started = false;
                    this.stopAlarmManagerTask();
                }
            }
        }

        /// <summary>
        /// Only two names are recognised, and any other name returns false; "BGLocation" reports
        /// whether background location is granted.
        /// </summary>
        public bool PermissionStatusGranted(string permissionName)
        {
            bool granted = false;

            switch (permissionName)
            {
                case "BGLocation":
                    {
                        var permissionGrantedLocBG = ContextCompat.CheckSelfPermission(MainActivity.Instance, Android.Manifest.Permission.AccessBackgroundLocation) == Android.Content.PM.Permission.Granted;

                        granted = permissionGrantedLocBG;
                    }
                    break;
                // "BGLocationAccept" asks the user for background location when it is not granted
                // and always returns false, because granted is not set in this branch; the answer
                // arrives later in MainActivity's permission callback tagged with
                // BACKGROUND_REQUEST_CODE.
                case "BGLocationAccept":
                    {
                        var permissionBGLocStatus = ContextCompat.CheckSelfPermission(MainActivity.Instance, Android.Manifest.Permission.AccessBackgroundLocation);

                        if (permissionBGLocStatus != Android.Content.PM.Permission.Granted)
                            ActivityCompat.RequestPermissions(MainActivity.Instance, new string[] { Android.Manifest.Permission.AccessBackgroundLocation }, BACKGROUND_REQUEST_CODE);
                    }
                    break;
            }

            return granted;
        }

        public void StartEventAuto(int delay)
        {
            this.setIntentEventAutoAlarmService(delay);
        }

        /// <summary>
        /// Uses the application context's alarm manager, so it works without MainActivity; nothing
        /// happens if the event-auto alarm was never armed.
        /// </summary>
        public void StopEventAuto()
        {
            if (pendingEventAutoIntent != null)
            {
                var alarmManager = (AlarmManager)global::Android.App.Application.Context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pendingEventAutoIntent);
            }
        }

        /// <summary>
        /// Cancels and then arms again with the new delay, reusing the PendingIntent kept in the
        /// field.
        /// </summary>
        public void RestartEventAuto(int delay)
        {
            this.StopEventAuto();

            this.StartEventAuto(delay);
        }

        /// <summary>
        /// The GPS alarm is not part of this set, but Stop still cancels it whenever its
        /// PendingIntent exists.
        /// </summary>
        private void startAlarmManagerTask()
        {
            setIntentGetMissionsAlarmService();
            
            setIntentGetThirdPartyAlarmService();

            setIntentPushAlarmService();
        }

        /// <summary>
        /// Uses MainActivity.Instance without checking it; Stop checks it before calling.
        /// </summary>
        private void stopAlarmManagerTask()
        {
            if (pendingGetMissionAlarmIntent != null)
                MainActivity.Instance.MyAlarmManager.Cancel(pendingGetMissionAlarmIntent);

            if (pendingGetThirdPartyDataAlarmIntent != null)
                MainActivity.Instance.MyAlarmManager.Cancel(pendingGetThirdPartyDataAlarmIntent);

            if (pendingGpsAlarmIntent != null)
                MainActivity.Instance.MyAlarmManager.Cancel(pendingGpsAlarmIntent);

            if (pendingPushAlarmIntent != null)
                MainActivity.Instance.MyAlarmManager.Cancel(pendingPushAlarmIntent);
        }

        private void setIntentGpsAlarmService()
        {
            if (pendingGpsAlarmIntent == null)
            {
                var intentGps = new Intent(MainActivity.Instance, typeof(UpdatePositionIntentReceiver));

                pendingGpsAlarmIntent = PendingIntent.GetBroadcast(MainActivity.Instance, 1, intentGps, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            else
            {
                XDebug.WriteLine("setIntentGpsAlarmService - pendingGpsAlarmIntent is valid still");
            }

            // Both calls pass the same PendingIntent, and AlarmManager keeps one alarm per
            // PendingIntent, so the repeating schedule set on the next line replaces this one-shot
            // alarm.
            MainActivity.Instance.MyAlarmManager.SetAndAllowWhileIdle(AlarmType.ElapsedRealtimeWakeup, ALARM_PERIOD_DELAY_POSITION, pendingGpsAlarmIntent);
            // The first firing comes 15 s from now on the elapsed-time clock, then about every 30
            // s; elapsed time ignores wall-clock changes, and the Wakeup type wakes the device.
            MainActivity.Instance.MyAlarmManager.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup, Android.OS.SystemClock.ElapsedRealtime() + ALARM_START_DELAY_POSITION, ALARM_PERIOD_DELAY_POSITION, pendingGpsAlarmIntent);
        }      
        
        private void setIntentGetMissionsAlarmService()
        {
            if (pendingGetMissionAlarmIntent == null)
            {
                Intent intent = new Intent(MainActivity.Instance, typeof(UpdateMissionIntentReceiver));

                // Request code 0 is also used by the third-party and event-auto intents, but each
                // intent names a different receiver class, so Android keeps the PendingIntents
                // distinct.
                pendingGetMissionAlarmIntent = PendingIntent.GetBroadcast(MainActivity.Instance, 0, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            else
            {
                XDebug.WriteLine("setIntentGetMissionsAlarmService - pendingAlarmIntent is valid still");
            }

            MainActivity.Instance.MyAlarmManager.SetAndAllowWhileIdle(AlarmType.ElapsedRealtimeWakeup, ALARM_START_DELAY_MISSION, pendingGetMissionAlarmIntent);
            MainActivity.Instance.MyAlarmManager.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup, Android.OS.SystemClock.ElapsedRealtime() + ALARM_START_DELAY_MISSION, ALARM_PERIOD_DELAY_MISSION, pendingGetMissionAlarmIntent);
        }

        private void setIntentGetThirdPartyAlarmService()
        {
            if (pendingGetThirdPartyDataAlarmIntent == null)
            {
                Intent intent = new Intent(MainActivity.Instance, typeof(UpdateThirdPartyDataIntentReceiver));

                pendingGetThirdPartyDataAlarmIntent = PendingIntent.GetBroadcast(MainActivity.Instance, 0, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            else
            {
                XDebug.WriteLine("setIntentGetThirdPartyAlarmService - pendingAlarmIntent is valid still");
            }

            MainActivity.Instance.MyAlarmManager.SetAndAllowWhileIdle(AlarmType.ElapsedRealtimeWakeup, ALARM_START_DELAY_THIRDPARTY, pendingGetThirdPartyDataAlarmIntent);
            MainActivity.Instance.MyAlarmManager.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup, Android.OS.SystemClock.ElapsedRealtime() + ALARM_START_DELAY_THIRDPARTY, ALARM_PERIOD_DELAY_THIRDPARTY, pendingGetThirdPartyDataAlarmIntent);
        }

        private void setIntentPushAlarmService()
        {
            if (pendingPushAlarmIntent == null)
            {
                Intent intent = new Intent(MainActivity.Instance, typeof(PushMissionEventsIntentReceiver));

                pendingPushAlarmIntent = PendingIntent.GetBroadcast(MainActivity.Instance, 2, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            else
            {
                XDebug.WriteLine("setIntentGpsAlarmService - pendingGpsAlarmIntent is valid still");
            }

            MainActivity.Instance.MyAlarmManager.SetAndAllowWhileIdle(AlarmType.ElapsedRealtimeWakeup, ALARM_START_DELAY_PUSH, pendingPushAlarmIntent);
            MainActivity.Instance.MyAlarmManager.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup, Android.OS.SystemClock.ElapsedRealtime() + ALARM_START_DELAY_PUSH,ALARM_PERIOD_DELAY_PUSH, pendingPushAlarmIntent);
        }

        private void setIntentEventAutoAlarmService(int delay)
        {
            // delay is in minutes: 5 gives 5 * 60000 = 300000 ms; values above 35791 overflow int.
            int delayT1 = delay * EVENT_AUTO_BASE_DELAY;
            var context = global::Android.App.Application.Context;

            var alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);

            if (this.pendingEventAutoIntent == null)
            {
                var intent = new Intent(context, typeof(EventAutoIntentReceiver));

                pendingEventAutoIntent = PendingIntent.GetBroadcast(context, 0, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }
            else
            {
                System.Console.WriteLine("setIntentEventAutoAlarmService - pendingEventAutoIntent is valid still");
            }

            alarmManager.SetAndAllowWhileIdle(AlarmType.ElapsedRealtimeWakeup, delayT1, pendingEventAutoIntent);
            // A trigger time of 1000 ms after boot has already passed, so the first broadcast is
            // due at once, and later ones come roughly every delayT1.
            alarmManager.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup, 1000, delayT1, pendingEventAutoIntent);
        }
    }
}
