// Stands in for the Android runtime's smaller namespaces the app calls: Android.Util,
// Android.Views, Android.Widget, Android.Media, Android.Net, Android.Provider, Android.Manifest and
// AndroidX.Lifecycle; views are peers only, there is no screen.
// The display is a fixed phone screen; a ringtone prints that it plays.
using System;
using Android.Runtime;

namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
        }
    }
}

namespace Android.Util
{
    public enum DisplayMetricsDensity
    {
        Xxhigh = 480,
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>The density the device is built with, whatever the display-size setting.</summary>
        public static int DensityDeviceStable => 440;

        public float Density { get; set; } = 2.75f;
        public float ScaledDensity { get; set; } = 2.75f;
        public DisplayMetricsDensity DensityDpi { get; set; } = (DisplayMetricsDensity)440;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 2340;

        public void SetTo(DisplayMetrics o)
        {
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
            DensityDpi = o.DensityDpi;
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
        }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
    }

    [Register("android/util/Size", DoNotGenerateAcw = true)]
    public sealed class Size : Java.Lang.Object
    {
        public Size(int width, int height) { Width = width; Height = height; }
        public Size(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int Width { get; }
        public int Height { get; }
    }

    [Register("android/util/Range", DoNotGenerateAcw = true)]
    public sealed class Range : Java.Lang.Object
    {
        public Range(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        /// <summary>
        /// This stub drops the context, unlike Android, where a view keeps it and returns it from
        /// its Context property.
        /// </summary>
        public View(Android.Content.Context context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View
    {
        public ViewGroup(Android.Content.Context context) : base(context) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
    public class GestureDetector : Java.Lang.Object
    {
        protected GestureDetector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/view/GestureDetector$OnDoubleTapListener", "", "Android.Views.GestureDetector/IOnDoubleTapListenerInvoker")]
        public interface IOnDoubleTapListener : IJavaObject
        {
        }
    }

    [Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        public void GetMetrics(Android.Util.DisplayMetrics outMetrics) => outMetrics.SetTo(new Android.Util.DisplayMetrics());
    }
}

namespace Android.Widget
{
    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout(Android.Content.Context context) : base(context) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : Android.Views.View
    {
        public ImageView(Android.Content.Context context) : base(context) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Always false in this stub, unlike Android, where it sets the view's bounds and returns
        /// whether they changed.
        /// </summary>
        protected virtual bool SetFrame(int l, int t, int r, int b) => false;
    }

    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);
        sealed class StringUri : Uri
        {
            readonly string text;
            public StringUri(string text) { this.text = text; }
            public override string ToString() => text;
        }
    }
}

namespace Android.Provider
{
    [Register("android/provider/Settings", DoNotGenerateAcw = true)]
    public class Settings : Java.Lang.Object
    {
        /// <summary>The device's secure settings: its id is made from the machine's own id.</summary>
        public class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";

            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                // Any other setting gives null in this stub, unlike Android, which looks it up.
                // The id here is hashed from the host's machine id, not kept by the system per app
                // signing key and user.
                if (name != AndroidId)
                    return null;
                var machine = System.IO.File.Exists("/etc/machine-id") ? System.IO.File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
                var hash = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(machine));
                return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            }
        }
    }
}

namespace Android.Media
{
    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri([GeneratedEnum] RingtoneType type) =>
            Android.Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound");

        public static Ringtone GetRingtone(Android.Content.Context context, Android.Net.Uri uri) => new Ringtone(uri);
    }

    [Register("android/media/Ringtone", DoNotGenerateAcw = true)]
    public class Ringtone : Java.Lang.Object
    {
        readonly Android.Net.Uri uri;
        internal Ringtone(Android.Net.Uri uri) { this.uri = uri; }
        /// <summary>
        /// This stub only prints the uri, unlike Android, which plays the sound.
        /// </summary>
        public void Play() => Console.WriteLine("[ringtone] " + uri);
    }
}

namespace AndroidX.Lifecycle
{
    [Register("androidx/lifecycle/LifecycleOwner", "", "AndroidX.Lifecycle.ILifecycleOwnerInvoker")]
    public interface ILifecycleOwner : IJavaObject
    {
    }
}
