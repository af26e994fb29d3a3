// Stands in for the Android runtime's Android.Content: contexts, intents and broadcasts. The OS
// part the app relies on is done for real and small: a broadcast reaches the registered receivers
// whose filter matches (or the receiver class it names), a started service is created and gets
// OnStartCommand, an activity start reaches the running single-top activity or a new one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string AlarmService = "alarm";
        public const string NotificationService = "notification";
        public const string PowerService = "power";

        static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new();
        static readonly Dictionary<string, Service> services = new();
        static readonly Dictionary<string, Java.Lang.Object> systemServices = new()
        {
            [ActivityService] = new ActivityManager(),
            [AlarmService] = new AlarmManager(),
            [NotificationService] = new NotificationManager(),
            [PowerService] = new PowerManager(),
        };
        static int startId;
        static readonly Resources resources = new Resources();

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => Application.Context ?? this;
        public virtual Context BaseContext => this;
        /// <summary>
        /// A fixed package name for every context in this stub, unlike Android, which returns the
        /// package of the app the context belongs to.
        /// </summary>
        public virtual string PackageName => "com.fennolix.dorvalin";
        public virtual Resources Resources => resources;
        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual Java.Lang.Object GetSystemService(string name) =>
            systemServices.TryGetValue(name, out var service) ? service : null;

        /// <summary>
        /// This stub ignores the configuration and returns the same context, unlike Android, which
        /// returns a new context whose resources reflect the override.
        /// </summary>
        public virtual Context CreateConfigurationContext(Configuration overrideConfiguration) => this;

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add((receiver, filter));
            // Always null in this stub, unlike Android, which returns the first sticky broadcast
            // that matches the filter, if there is one.
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            // A receiver that was never registered is silently ignored in this stub, unlike
            // Android, which throws IllegalArgumentException.
            lock (receivers)
                receivers.RemoveAll(r => r.Receiver == receiver);
        }

        /// <summary>An explicit intent reaches a new instance of its receiver class; any intent reaches the
        /// registered receivers whose filter matches it. Receivers run on the UI thread.</summary>
        public virtual void SendBroadcast(Intent intent)
        {
            var targets = new List<BroadcastReceiver>();
            // An explicit intent reaches its named class and also every registered receiver whose
            // filter matches, unlike Android, where an explicit broadcast goes only to the named
            // component.
            if (intent.ComponentType != null && typeof(BroadcastReceiver).IsAssignableFrom(intent.ComponentType))
                targets.Add((BroadcastReceiver)Activator.CreateInstance(intent.ComponentType));
            lock (receivers)
                targets.AddRange(receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver));
            foreach (var receiver in targets)
                UiThread.Run(() => receiver.OnReceive(ApplicationContext, intent));
        }

        public virtual ComponentName StartService(Intent service)
        {
            var type = service.ComponentType;
            if (type == null || !typeof(Service).IsAssignableFrom(type))
                return null;
            var name = JavaNames.Of(type);
            Service running;
            lock (services)
            {
                if (!services.TryGetValue(name, out running))
                {
                    running = (Service)Activator.CreateInstance(type);
                    services[name] = running;
                    running.OnCreate();
                }
            }
            // OnCreate and OnStartCommand run at once on the caller's thread, with flags always 0,
            // in this stub, unlike Android, which calls them later on the main thread.
            running.OnStartCommand(service, 0, System.Threading.Interlocked.Increment(ref startId));
            return new ComponentName(PackageName, name);
        }

        /// <summary>
        /// Same as StartService in this stub, which checks nothing more; Android also requires the
        /// service to call StartForeground soon after, or the system raises an error.
        /// </summary>
        public virtual ComponentName StartForegroundService(Intent service) => StartService(service);

        public virtual bool StopService(Intent service)
        {
            if (service?.ComponentType == null)
                return false;
            Service running;
            lock (services)
                if (!services.Remove(JavaNames.Of(service.ComponentType), out running))
                    return false;
            running.OnDestroy();
            return true;
        }

        internal static void KillProcess()
        {
            lock (receivers)
                receivers.Clear();
            lock (services)
                services.Clear();
            ((AlarmManager)systemServices[AlarmService]).CancelAll();
        }

        internal static IList<ComponentName> RunningServices(string package)
        {
            lock (services)
                return services.Keys.Select(k => new ComponentName(package, k)).ToList();
        }

        public virtual void StartActivity(Intent intent) => Activity.Launch(this, intent);

        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public class ContentResolver : Java.Lang.Object
    {
    }

    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new();
        readonly List<string> categories = new();

        public IntentFilter() { }
        public IntentFilter(string action) { AddAction(action); }

        public void AddAction(string action) => actions.Add(action);
        public void AddCategory(string category) => categories.Add(category);

        /// <summary>The action must be one of the filter's, and every category of the intent too.</summary>
        internal bool Matches(Intent intent) =>
            intent.Action != null && actions.Contains(intent.Action) && intent.Categories.All(categories.Contains);
    }

    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string package, string className)
        {
            PackageName = package;
            ClassName = className;
        }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    /// <summary>An intent keeps its action, categories, target and extras.</summary>
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        readonly List<string> categories = new();
        Bundle extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
            Component = new ComponentName(packageContext?.PackageName, JavaNames.Of(type));
        }
        public Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }
        public ComponentName Component { get; private set; }
        internal Type ComponentType { get; private set; }
        public ActivityFlags Flags { get; set; }
        public ICollection<string> Categories => categories;
        public Bundle Extras => extras;

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent AddCategory(string category) { categories.Add(category); return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            ComponentType = JavaNames.TypeOf(component?.ClassName);
            return this;
        }

        Intent Put(string name, object value)
        {
            (extras ??= new Bundle()).Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, Bundle value) => Put(name, value);
        public Intent PutStringArrayListExtra(string name, IList<string> value) => Put(name, value?.ToList());

        public bool HasExtra(string name) => extras?.ContainsKey(name) ?? false;
        public string GetStringExtra(string name) => extras?.GetString(name);

        /// <summary>Two intents name the same PendingIntent when action, target and categories match.</summary>
        internal string FilterKey => $"{Action}|{Component?.ClassName}|{string.Join(",", categories.OrderBy(c => c))}";
    }

    /// <summary>Java class names of managed types: the name the attributes give, else the type's own.</summary>
    internal static class JavaNames
    {
        public static string Of(Type type)
        {
            foreach (var attribute in type.GetCustomAttributes(false))
            {
                var name = attribute.GetType().GetProperty("Name")?.GetValue(attribute) as string;
                if (!string.IsNullOrEmpty(name))
                    return name.Replace('/', '.');
            }
            return type.FullName;
        }

        public static Type TypeOf(string className) =>
            className == null ? null : AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => typeof(Java.Lang.Object).IsAssignableFrom(t) && Of(t) == className);
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
    }

    [Flags]
    public enum ForegroundService
    {
        TypeLocation = 8,
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public sealed class Configuration : Java.Lang.Object
    {
        /// <summary>
        /// Fixed defaults in this stub, unlike Android, where the configuration reflects the
        /// device's settings.
        /// </summary>
        public float FontScale { get; set; } = 1f;
        public int DensityDpi { get; set; } = 440;
    }

    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        public Configuration Configuration { get; } = new Configuration();
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}
