// Stands in for the Android runtime's part of MAUI: MauiApplication, MauiAppCompatActivity and
// the Android members of Platform. They do what MAUI's Android build does on start: the
// application builds the MauiApp and resolves IApplication, the activity creates the window.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
    public abstract class MauiApplication : Application, IPlatformApplication
    {
        protected MauiApplication() { }
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership) { }

        public static MauiApplication Current { get; private set; }
        public IServiceProvider Services { get; protected set; }
        public IApplication Application { get; protected set; }

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            var mauiApp = CreateMauiApp();
            Services = mauiApp.Services;
            Current = this;
            IPlatformApplication.Current = this;
            Application = (IApplication)Services.GetService(typeof(IApplication));
            base.OnCreate();
        }
    }

    public class MauiAppCompatActivity : Activity
    {
        public MauiAppCompatActivity() { }
        protected MauiAppCompatActivity(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership) { }

        public IWindow Window { get; private set; }

        /// <summary>Creates the application's window from this activity's MAUI context, then the window
        /// is created and activated, as when the activity comes to the front.</summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var platformApplication = IPlatformApplication.Current;
            Window = platformApplication.Application.CreateWindow(new ActivationState(new MauiContext(platformApplication.Services)));
            Window.Created();
            Window.Activated();
        }

        /// <summary>The activity leaves the screen (Home key): the window is deactivated, then stopped,
        /// which puts the MAUI application to sleep.</summary>
        protected override void OnPause()
        {
            base.OnPause();
            Window?.Deactivated();
        }

        protected override void OnStop()
        {
            base.OnStop();
            Window?.Stopped();
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public static class AndroidPlatformExtensions
    {
        static readonly TaskCompletionSource<Activity> activity = new(TaskCreationOptions.RunContinuationsAsynchronously);

        extension(Platform)
        {
            public static Context AppContext => Application.Context;

            public static void Init(Activity activity, Bundle bundle) => AndroidPlatformExtensions.activity.TrySetResult(activity);

            public static Task<Activity> WaitForActivityAsync(CancellationToken cancelToken = default) =>
                activity.Task.WaitAsync(cancelToken);
        }
    }
}
