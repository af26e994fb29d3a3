/*
 * Hosts the MAUI app on Android and wires its platform services at launch. OnCreate fixes the font
 * scale, initialises the platform and the ZaldaZa SDK, starts Firebase token retrieval, asks for
 * location and notification permissions and hands itself to the scanner service. Background
 * location tracking is driven by MessagingCenter messages: once the background permission is
 * granted, either already or through OnRequestPermissionsResult, LaunchLocationService builds the
 * service intent and subscribes to the start and stop messages that run AndroidLocationService.
 * The Firebase token arrives in OnSuccess and goes to device registration. Notification taps are
 * handled both at launch and through OnNewIntent.
 */
using System;
using System.Diagnostics;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;

using AndroidX.Core.App;
using AndroidX.Core.Content;

using Org.Zaldaza.Sdk;

using Firebase;
using Firebase.Messaging;

using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;

using Google.Android.Material.BottomNavigation;

using DorvaLin.App.Models.App;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Services.Notifications;
using DorvaLin.Utility;
using Microsoft.Extensions.DependencyInjection;
using Android.Gms.Tasks;
using DorvaLin.App.Droid.Services;

namespace DorvaLin.App.Droid
{
    /// <summary>
    /// SingleTop means that relaunching the activity while it is on top delivers the intent to
    /// OnNewIntent instead of creating a second instance. The listed configuration changes, such as
    /// rotation or UI mode, do not recreate the activity.
    /// </summary>
    [Activity(Label = "Fennolix DorvaLin", LaunchMode = LaunchMode.SingleTop, Theme = "@style/Maui.SplashTheme", MainLauncher = true, Icon = "@mipmap/icon", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : MauiAppCompatActivity, IOnSuccessListener
    {
        #region Membres

        /// <summary>
        /// Permission checked and requested in CheckBackgroundLocationPermissions; the request uses
        /// BackgroundServiceAndroid.BACKGROUND_REQUEST_CODE so that OnRequestPermissionsResult can
        /// recognise its answer.
        /// </summary>
        private readonly string _accessLocationBackground = "android.permission.ACCESS_BACKGROUND_LOCATION";

        private int PERMISSION_REQUEST_CODE = 112;

        public const string TAG = "MainActivity";
        /// <summary>
        /// Channel id read by NotificationActivity.ShowNotification when it builds its message
        /// notifications.
        /// </summary>
        internal static readonly string CHANNEL_ID = "fennolix_dorvalin_notification_channel";

        /// <summary>
        /// Set in OnCreate and read by NotificationActivity and by the background permission
        /// request, so it is null until the first OnCreate runs.
        /// </summary>
        public static MainActivity Instance;

        /// <summary>
        /// Created with new in OnCreate instead of being launched by Android, and used only as a
        /// helper that builds notifications.
        /// </summary>
        public NotificationActivity NotifActivity;

        /// <summary>
        /// Stays null until LaunchLocationService runs; the "BackgroundLaunchIfnotStarted" handler
        /// uses that null to choose between setting up and starting.
        /// </summary>
        private Intent serviceIntent;
        private ScannerServiceAndroid _inputService;

        #endregion


        #region Services

        private IDorvaLinNotificationActionService _notificationActionService;
        /// <summary>
        /// Resolved from the MAUI service container on first use and cached in the field. The two
        /// properties below work the same way.
        /// </summary>
        private IDorvaLinNotificationActionService NotificationActionService => _notificationActionService ??= IPlatformApplication.Current.Services.GetService<IDorvaLinNotificationActionService>();

        private IDeviceInstallationService _deviceInstallationService;
        private IDeviceInstallationService DeviceInstallationService => _deviceInstallationService ??= IPlatformApplication.Current.Services.GetService<IDeviceInstallationService>();
        
        private INotificationRegistrationService _deviceRegistrationService;
        private INotificationRegistrationService DeviceRegistrationService => _deviceRegistrationService ??= IPlatformApplication.Current.Services.GetService<INotificationRegistrationService>();

        #endregion


        #region Constructeur de classe

        public MainActivity()
        {
        }

        #endregion 

        #region Methodes

        private AlarmManager _alarmManager;
        /// <summary>
        /// Fetches the system alarm service on first access and then returns the cached instance.
        /// </summary>
        public AlarmManager MyAlarmManager
        {
            get
            {
                if (_alarmManager is null)
                {
                    _alarmManager = (AlarmManager)GetSystemService(AlarmService);
                }
                return _alarmManager;
            }
        }

        /// <summary>
        /// Runs the launch steps in a fixed order: Instance and NotifActivity exist before anything
        /// reads them, and the platform is initialised and awaited before base.OnCreate. Because
        /// the method is async void, any exception is caught here and reported to AnalyticsService,
        /// and the remaining steps are then skipped.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                XDebug.WriteLine("--Start Create");

                // Runs before base.OnCreate, so the configuration is already adjusted when the
                // base activity is created.
                initFontScale();

                LoggerService.Instance.Log("MainActivity-OnCreate", false);

                Instance = this;
                NotifActivity = new NotificationActivity();

                Platform.Init(this, savedInstanceState);
                await Platform.WaitForActivityAsync();

                base.OnCreate(savedInstanceState);

                initZaldaZa();

                LoggerService.Instance.Log("MainActivity-OnCreate-LoadApplication", false);

                initNotificationHub();

                XDebug.WriteLine("Before CheckBackgroundLocationPermissions");
                // The location check only sets up subscriptions and may launch tracking. The
                // notification request is not awaited, so OnCreate continues while the prompt is
                // shown.
                CheckBackgroundLocationPermissions();
                checkNotificationPermissions();

                XDebug.WriteLine("After LoadApplication");

                initSpecificPlatformSetup();

                XDebug.WriteLine("After InitSpecPlatform");

                // Works only with the Android scanner implementation, which receives this activity
                // through Init.
                _inputService = IPlatformApplication.Current.Services.GetService<IScannerService>() as ScannerServiceAndroid;
                _inputService.Init(this);


                XDebug.WriteLine("--End Create");
            }
            catch (Exception e)
            {
                AnalyticsService.Instance.TrackError(e);
            }

        }


        /// <summary>
        /// Asks for POST_NOTIFICATIONS through MAUI Permissions; the returned status is not used
        /// afterwards.
        /// </summary>
        private async System.Threading.Tasks.Task checkNotificationPermissions()
        {
            var statusReturn = await Permissions.RequestAsync<Permissions.PostNotifications>();

        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            LoggerService.Instance.Log("MainActivity-OnRequestPermissionsResult", false);
            // Logs every result; the array can be empty, as when a request is interrupted.
            XDebug.WriteLine($"MainActivity-OnRequestPermissionsResult - {string.Join(",", grantResults)}");
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // BACKGROUND_REQUEST_CODE is the code of the background-location request below, so only
            // that grant starts location tracking.
            if (requestCode == BackgroundServiceAndroid.BACKGROUND_REQUEST_CODE)
            {
                if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
                {
                    LaunchLocationService();
                }
            }
        }


        /// <summary>
        /// Subscribes this activity to the "ServiceStarted" and "ServiceStopped" messages, whose
        /// handlers start and stop AndroidLocationService through serviceIntent.
        /// </summary>
        private void SetServiceMethods()
        {
            XDebug.WriteLine("[Services] serviceStarted");

            MessagingCenter.Subscribe<StartServiceMessage>(this, "ServiceStarted", message =>
            {
                serviceStarted();
            });

            MessagingCenter.Subscribe<StopServiceMessage>(this, "ServiceStopped", message =>
            {
                serviceStopped();
            });
        }

        /// <summary>
        /// Stops the service only when it is found among the running services.
        /// </summary>
        private void serviceStopped()
        {
            if (IsServiceRunning(typeof(AndroidLocationService)))
            {
                StopService(serviceIntent);
            }
        }

        /// <summary>
        /// Starts the service only when it is not already running. From API 26 the Android platform
        /// requires StartForegroundService to start a service from the background; older versions
        /// use StartService.
        /// </summary>
        private void serviceStarted()
        {
            XDebug.WriteLine("[Services] serviceStarted");

            if (!IsServiceRunning(typeof(AndroidLocationService)))
            {
                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    XDebug.WriteLine("[Services] serviceStarted StartForegroundService");
                    StartForegroundService(serviceIntent);
                }
                else
                {
                    XDebug.WriteLine("[Services] serviceStarted StartService");
                    StartService(serviceIntent);
                }
            }
        }

        /// <summary>
        /// Does not start the service itself. It builds the intent and subscribes to the messages,
        /// and the service starts when a "ServiceStarted" message arrives.
        /// </summary>
        public void LaunchLocationService()
        {
            XDebug.WriteLine("[Services] LaunchLocationService");
            serviceIntent = new Intent(this, typeof(AndroidLocationService));
            SetServiceMethods();
        }

        /// <summary>
        /// Registers the two permission and launch handlers, launches tracking at once when the
        /// permission is already granted, and then sends "BackgroundSetupInitiated". That message
        /// is sent after the subscriptions exist, so any reply with AskServiceMessage reaches
        /// registered handlers.
        /// </summary>
        private async void CheckBackgroundLocationPermissions()
        {
            XDebug.WriteLine("[Services] CheckBackgroundLocationPermissions");

            // Prompts only when the permission is missing; the answer comes back through
            // OnRequestPermissionsResult with BACKGROUND_REQUEST_CODE.
            MessagingCenter.Subscribe<AskServiceMessage>(this, "AllowBackgroundPermission", message =>
            {
                var requestBackground = ContextCompat.CheckSelfPermission(this, _accessLocationBackground);
                if (requestBackground != Android.Content.PM.Permission.Granted)
                {
                    AndroidX.Core.App.ActivityCompat.RequestPermissions(Instance, new String[] { _accessLocationBackground }, BackgroundServiceAndroid.BACKGROUND_REQUEST_CODE);
                }
            });


            // With no intent yet, it sets up through LaunchLocationService. Otherwise it starts
            // the service directly, which again does nothing if the service is already running.
            MessagingCenter.Subscribe<AskServiceMessage>(this, "BackgroundLaunchIfnotStarted", message =>
            {
                if (serviceIntent == null)
                {
                    LaunchLocationService();
                }
                else
                {
                    serviceStarted();
                }
            });

            var statusBackground = ContextCompat.CheckSelfPermission(Instance, _accessLocationBackground);

            // When the permission is already granted, tracking is set up without a prompt;
            // otherwise it waits for the BACKGROUND_REQUEST_CODE result.
            if (statusBackground == Android.Content.PM.Permission.Granted)
            {
                LaunchLocationService();
            }

            MessagingCenter.Send(new AskServiceMessage(), "BackgroundSetupInitiated");
        }

        public void BackgroundLocationPermissionShow()
        {
            LaunchLocationService();
        }



        /// <summary>
        /// Compares the canonical Java class name of the given .NET type with each running
        /// service's class name. Int32.MaxValue as the maximum count asks for every running
        /// service.
        /// </summary>
        public bool IsServiceRunning(Type serviceClass)
        {
            ActivityManager manager = (ActivityManager)GetSystemService(Context.ActivityService);

            foreach (var service in manager.GetRunningServices(Int32.MaxValue))
            {
                if (service.Service.ClassName.Equals(Java.Lang.Class.FromType(serviceClass).CanonicalName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Firebase is initialised before the token is requested. Because this activity implements
        /// IOnSuccessListener, the token is delivered to OnSuccess. The launch intent is then
        /// checked for a notification action.
        /// </summary>
        private async void initNotificationHub()
        {
            FirebaseApp.InitializeApp(this);

            
            if (DeviceInstallationService.NotificationsSupported) 
            {
                FirebaseMessaging.Instance.GetToken().AddOnSuccessListener(this);
            }
         
            ProcessNotificationActions(this.Intent);
        }

        /// <summary>
        /// Sets platform-specific flags on the navigation and consumer services after they are
        /// resolved from the container.
        /// </summary>
        private void initSpecificPlatformSetup()
        {
            IPlatformApplication.Current.Services.GetService<INavigationService>().SetBarBackgroundColor = true;
            IPlatformApplication.Current.Services.GetService<IMobileConsumerService>().ThreadingTask = true;
        }

        /// <summary>
        /// Called by the Firebase token task. The token is stored on the installation service
        /// before registration is requested.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            String token = result.ToString();
            XDebug.WriteLine("[NOTIFICATIONS] Token Found for Device: '" + token + "'");

            DeviceInstallationService.Token = token;
            DeviceRegistrationService.RegisterDevice();
        }

        /// <summary>
        /// Initialises both ZaldaZa SDK entry points with this activity as context.
        /// </summary>
        private void initZaldaZa()
        {

            ZaldaZa.Init(this);
            
            ZaldaZaBackground.Init(this);

        }

        /// <summary>
        /// Reads the "action" and "parameters" extras and triggers the action with the parameters
        /// wrapped in a one-element array, which may hold null. An empty action is ignored, and
        /// exceptions are only logged.
        /// </summary>
        private void ProcessNotificationActions(Android.Content.Intent intent)
        {
            try
            {
                if (intent != null && intent.HasExtra("action"))
                {
                    var action = intent.GetStringExtra("action");
                    var parameters = intent.GetStringExtra("parameters");

                    if (!string.IsNullOrEmpty(action))
                    {
                        NotificationActionService.TriggerAction(action, new[] { parameters });
                    }
                }
            }
            catch (Exception e)
            {
                DorvaLin.Utility.XDebug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Reached for intents delivered to the existing single-top instance, such as a
        /// notification tap while the app is open. The base call runs before the action is handled.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            this.ProcessNotificationActions(intent);
        }

        /// <summary>
        /// Forwards every activity result to the ZaldaZa drive service. If that service is missing
        /// or is not the Android type, the cast yields null, and the resulting exception is caught
        /// and logged.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            try
            {
                (IPlatformApplication.Current.Services.GetService<IZaldaZaDriveService>() as ZaldaZaDriveServiceAndroid).ProcessResult(requestCode, (int)resultCode, data);
            }
            catch (Exception e)
            {
                XDebug.WriteLine("OnActivityResult - " + e.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            XDebug.WriteLine("OnResumeAndroid");
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            XDebug.WriteLine("OnRestartAndroid");
        }

        protected override void OnDestroy()
        {
            // Each lifecycle event is tracked before the base call.
            AnalyticsService.Instance.TrackEvent("OnDestroy");
            base.OnDestroy();
        }

        protected override void OnStop()
        {
            AnalyticsService.Instance.TrackEvent("OnStop");
            base.OnStop();
        }

        protected override void OnPause()
        {
            AnalyticsService.Instance.TrackEvent("OnPause");
            base.OnPause();
        }

        /// <summary>
        /// Pins the font scale to 1 and the density to the device's stable density. ScaledDensity
        /// becomes 1 × Density, for example 2.75 for a density of 2.75, so sp and dp sizes match
        /// whatever the system font setting is.
        /// </summary>
        private void initFontScale()
        {
            var configuration = Resources.Configuration;
            configuration.FontScale = 1f;

            var metrics = new Android.Util.DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);
            metrics.ScaledDensity = configuration.FontScale * metrics.Density;

            configuration.DensityDpi = Android.Util.DisplayMetrics.DensityDeviceStable;
            metrics.DensityDpi = (Android.Util.DisplayMetricsDensity)Android.Util.DisplayMetrics.DensityDeviceStable;

            BaseContext.ApplicationContext.CreateConfigurationContext(configuration);
            // Copies the adjusted metrics into the base context's resources, which is how the new
            // scaled density reaches later layout.
            BaseContext.Resources.DisplayMetrics.SetTo(metrics);
        }      
        #endregion
    }
        
}
