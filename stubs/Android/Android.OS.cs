// Stands in for the Android runtime's Android.OS: bundles keep their values, the clock counts from
// the machine's boot as Android's elapsed realtime does, wake locks count their holds.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public interface IParcelable : IJavaObject
    {
    }

    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
    }

    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new();

        public Bundle() { }
        public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal void Put(string key, object value) { lock (values) values[key] = value; }
        public object Get(string key) { lock (values) return values.TryGetValue(key, out var value) ? value : null; }

        public void PutString(string key, string value) => Put(key, value);
        public void PutBundle(string key, Bundle value) => Put(key, value);
        public void PutStringArray(string key, string[] value) => Put(key, value);
        public void PutParcelableArray(string key, IParcelable[] value) => Put(key, value);
        public void Remove(string key) { lock (values) values.Remove(key); }
        public bool ContainsKey(string key) { lock (values) return values.ContainsKey(key); }
        public ICollection<string> KeySet() { lock (values) return values.Keys.ToList(); }

        public string GetString(string key) => Get(key) as string;
        public IList<string> GetStringArrayList(string key) => Get(key) as IList<string>;
    }

    [Register("android/os/Messenger", DoNotGenerateAcw = true)]
    public sealed class Messenger : Java.Lang.Object, IParcelable
    {
        public Messenger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum BuildVersionCodes
    {
        O = 26,
        Tiramisu = 33,
        UpsideDownCake = 34,
    }

    /// <summary>The stand-in device runs Android 14.</summary>
    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
        }
    }

    /// <summary>The app's process: killing it drops what lives in it (receivers registered in code,
    /// running services) and, as a phone that is reset, its alarms.</summary>
    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;

        public static void KillProcess(int pid)
        {
            // A pid other than this process's own is ignored, where Android's killProcess also
            // signals other processes that run under the app's user id.
            if (pid == MyPid())
                Android.Content.Context.KillProcess();
        }
    }

    public static class SystemClock
    {
        public static long ElapsedRealtime() => Environment.TickCount64;
    }

    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
    }

    [Register("android/os/PowerManager", DoNotGenerateAcw = true)]
    public sealed class PowerManager : Java.Lang.Object
    {
        internal PowerManager() { }

        /// <summary>
        /// The level and flags are ignored, so every call gives the same counting lock, whereas
        /// Android picks the lock's kind from them.
        /// </summary>
        public WakeLock NewWakeLock([GeneratedEnum] WakeLockFlags levelAndFlags, string tag) => new WakeLock(tag);

        public sealed class WakeLock : Java.Lang.Object
        {
            int holds;
            internal WakeLock(string tag) { Tag = tag; }
            public string Tag { get; }
            /// <summary>
            /// Only the count changes: nothing keeps the CPU awake, as an Android wake lock would.
            /// </summary>
            public void Acquire() => System.Threading.Interlocked.Increment(ref holds);
            public void Release()
            {
                if (System.Threading.Interlocked.Decrement(ref holds) < 0)
                    throw new Java.Lang.RuntimeException("WakeLock under-locked " + Tag);
            }
        }
    }
}
