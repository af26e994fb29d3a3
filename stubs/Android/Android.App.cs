// Stands in for the Android runtime's Android.App: application, activities, services, alarms and
// notifications. Done for real and small: AlarmManager fires its PendingIntents on a timer,
// NotificationManager prints each notification, permission requests are granted.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        /// <summary>The application context: the last application created, as the process has one.</summary>
        public static new Context Context { get; private set; }

        public Application() { Context = this; }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Context = this; }

        public virtual void OnCreate() { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper
    {
        static readonly List<Activity> running = new();

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Intent Intent { get; set; }
        public virtual Android.Views.IWindowManager WindowManager { get; } = new Android.Views.WindowManager();

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            lock (running)
                if (!running.Contains(this))
                    running.Add(this);
        }

        protected virtual void OnStart() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
        protected virtual void OnResume() { }
        protected virtual void OnRestart() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }

        protected virtual void OnDestroy()
        {
            lock (running)
                running.Remove(this);
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public void RunOnUiThread(Action action) => UiThread.Run(action);

        /// <summary>A running single-top activity of the intent's class gets it in OnNewIntent; otherwise a
        /// new activity of that class is created with it. An intent for no class here has no activity.</summary>
        internal static void Launch(Context context, Intent intent)
        {
            var type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
                throw new ActivityNotFoundException("No Activity found to handle " + (intent.Component?.ClassName ?? intent.Action));
            Activity current;
            lock (running)
                current = running.LastOrDefault(a => a.GetType() == type);
            var singleTop = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode == LaunchMode.SingleTop
                || intent.Flags.HasFlag(ActivityFlags.SingleTop) || intent.Flags.HasFlag(ActivityFlags.ClearTop);
            if (current != null && singleTop)
            {
                UiThread.Run(() => current.OnNewIntent(intent));
                return;
            }
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            // Only OnCreate is called here, either through MAUI's dispatcher or at once; Android
            // would go on to call OnStart and OnResume, which this launch never reaches.
            UiThread.Run(() => activity.OnCreate(null));
        }

        /// <summary>
        /// Every permission is granted at once and with no prompt, unlike Android, where the user
        /// may deny them and the answer comes back later.
        /// </summary>
        internal void GrantPermissions(string[] permissions, int requestCode) =>
            UiThread.Run(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(_ => Permission.Granted).ToArray()));
    }

    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : ContextWrapper
    {
        protected Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }
        public abstract IBinder OnBind(Intent intent);
        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual void OnDestroy() { }

        /// <summary>
        /// This only posts the notification; Android also moves the service into the foreground
        /// state.
        /// </summary>
        public void StartForeground(int id, Notification notification) =>
            ((NotificationManager)GetSystemService(NotificationService)).Notify(id, notification);

        /// <summary>
        /// The foreground service type is ignored in this stub.
        /// </summary>
        public void StartForeground(int id, Notification notification, [GeneratedEnum] ForegroundService foregroundServiceType) =>
            StartForeground(id, notification);
    }

    public enum StartCommandResult
    {
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
    }

    /// <summary>One PendingIntent per kind, request code and intent target: asking again gives the same one.</summary>
    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed class PendingIntent : Java.Lang.Object
    {
        static readonly Dictionary<string, PendingIntent> all = new();
        readonly Context context;
        readonly bool broadcast;

        PendingIntent(Context context, Intent intent, bool broadcast)
        {
            this.context = context;
            Intent = intent;
            this.broadcast = broadcast;
        }

        internal Intent Intent { get; private set; }

        static PendingIntent Get(Context context, int requestCode, Intent intent, PendingIntentFlags flags, bool broadcast)
        {
            var key = $"{broadcast}|{requestCode}|{intent.FilterKey}";
            lock (all)
            {
                // NoCreate and OneShot are not checked here: a missing PendingIntent is created
                // where Android returns null, and one PendingIntent can be sent any number of
                // times.
                if (all.TryGetValue(key, out var existing) && !flags.HasFlag(PendingIntentFlags.CancelCurrent))
                {
                    if (flags.HasFlag(PendingIntentFlags.UpdateCurrent))
                        existing.Intent = intent;
                    return existing;
                }
                return all[key] = new PendingIntent(context, intent, broadcast);
            }
        }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) =>
            Get(context, requestCode, intent, flags, true);

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) =>
            Get(context, requestCode, intent, flags, false);

        public void Send()
        {
            if (broadcast)
                context.SendBroadcast(Intent);
            else
                context.StartActivity(Intent);
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }

    /// <summary>Alarms on timers, one per PendingIntent: setting another alarm for it replaces the first.</summary>
    [Register("android/app/AlarmManager", DoNotGenerateAcw = true)]
    public class AlarmManager : Java.Lang.Object
    {
        readonly Dictionary<PendingIntent, Timer> alarms = new();

        internal AlarmManager() { }

        static long DueIn(AlarmType type, long triggerAtMillis)
        {
            var now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup
                ? DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() : SystemClock.ElapsedRealtime();
            return Math.Max(0, triggerAtMillis - now);
        }

        void Schedule(PendingIntent operation, long dueIn, long period)
        {
            lock (alarms)
            {
                Cancel(operation);
                Timer timer = null;
                timer = new Timer(_ =>
                {
                    lock (alarms)
                    {
                        if (!alarms.TryGetValue(operation, out var current) || current != timer)
                            return;
                        if (period <= 0)
                            alarms.Remove(operation);
                    }
                    operation.Send();
                });
                alarms[operation] = timer;
                // The alarm fires at the exact due time and period, whereas Android may batch or
                // shift inexact and idle alarms.
                timer.Change(dueIn, period > 0 ? period : Timeout.Infinite);
            }
        }

        public void SetAndAllowWhileIdle([GeneratedEnum] AlarmType type, long triggerAtMillis, PendingIntent operation) =>
            Schedule(operation, DueIn(type, triggerAtMillis), 0);

        public void SetInexactRepeating([GeneratedEnum] AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) =>
            Schedule(operation, DueIn(type, triggerAtMillis), intervalMillis);

        internal void CancelAll()
        {
            lock (alarms)
                foreach (var operation in alarms.Keys.ToList())
                    Cancel(operation);
        }

        public void Cancel(PendingIntent operation)
        {
            lock (alarms)
                if (alarms.Remove(operation, out var timer))
                    timer.Dispose();
        }
    }

    [Register("android/app/ActivityManager", DoNotGenerateAcw = true)]
    public class ActivityManager : Java.Lang.Object
    {
        internal ActivityManager() { }

        public IList<RunningServiceInfo> GetRunningServices(int maxNum) =>
            Context.RunningServices(Application.Context?.PackageName).Take(maxNum)
                .Select(c => new RunningServiceInfo { Service = c }).ToList();

        public class RunningServiceInfo : Java.Lang.Object
        {
            public ComponentName Service { get; set; }
        }
    }

    public enum NotificationImportance
    {
        Low = 2,
        Default = 3,
        High = 4,
    }

    [Register("android/app/Notification", DoNotGenerateAcw = true)]
    public class Notification : Java.Lang.Object
    {
        public string ContentTitle { get; set; }
        public string ContentText { get; set; }
        public string ChannelId { get; set; }
        public int SmallIcon { get; set; }
        public bool Ongoing { get; set; }
        public bool AutoCancel { get; set; }
        public PendingIntent ContentIntent { get; set; }
    }

    [Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, Java.Lang.ICharSequence name, [GeneratedEnum] NotificationImportance importance)
        {
            Id = id;
            Name = name?.ToString();
            Importance = importance;
        }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; set; }
        public string Description { get; set; }
        public bool ShowBadge { get; private set; }
        public void SetShowBadge(bool showBadge) => ShowBadge = showBadge;
    }

    /// <summary>The status bar: each notification posted is printed on one line and kept by id.</summary>
    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public class NotificationManager : Java.Lang.Object
    {
        readonly Dictionary<string, NotificationChannel> channels = new();
        readonly Dictionary<int, Notification> posted = new();

        internal NotificationManager() { }

        public static NotificationManager FromContext(Context context) =>
            (NotificationManager)context.GetSystemService(Context.NotificationService);

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            // A channel whose id is already known keeps the first one here, whereas Android
            // updates its name and description.
            lock (channels)
                channels.TryAdd(channel.Id, channel);
        }

        public void Notify(int id, Notification notification)
        {
            lock (posted)
                posted[id] = notification;
            Console.WriteLine($"[notification {id}] {notification.ContentTitle}: {notification.ContentText}");
        }
    }

    /// <summary>Work for the UI thread goes to MAUI's dispatcher when one is set, else runs at once.</summary>
    internal static class UiThread
    {
        public static void Run(Action action)
        {
            var dispatcher = Microsoft.Maui.Controls.Application.Current?.Dispatcher;
            if (dispatcher != null && dispatcher.IsDispatchRequired)
                dispatcher.Dispatch(action);
            else
                action();
        }
    }
}
