/*
 * Chooses the app's first page at startup and routes notification actions to the mission service.
 * The constructor runs a fixed sequence: register the "Locator" resource, merge styles sized to
 * the screen, set the French culture, subscribe to notification actions, and log the display
 * metrics. It then blocks on an automatic login, which picks the login or main root page.
 * Lifecycle overrides start analytics and the consumer service, and flip IsBackground on sleep and
 * resume. Incoming actions are turned into mission-list refreshes or a settings fetch, and any
 * parsing error is logged.
 */
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Services.Notifications;
using DorvaLin.App.Managers;
using DorvaLin.App.Models;
using CommunityToolkit.Maui.Core.Primitives;
using System.Diagnostics.Metrics;
using System.Text;
using DorvaLin.Models.Metiers.Wrappers;
using Microsoft.AppCenter.Crashes;
using DorvaLin.App.ViewModels.Locator;
using System.Net.Http.Json;
using Microsoft.Maui.Controls.Shapes;
using System.Runtime;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.ApplicationModel.Communication;
using Mopups.Services;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using DorvaLin.Utility;

namespace DorvaLin.App
{
    public partial class App : Microsoft.Maui.Controls.Application
    {
        /// <summary>
        /// Set first thing in the constructor so other code can reach the running application
        /// before setup finishes.
        /// </summary>
        public static App Instance;
        public bool IsBackground { get; set; }
        /// <summary>
        /// Holds the resolved IMobileConsumerService; the notification handlers call mission and
        /// settings updates through it.
        /// </summary>
        public IMobileTaskService AppTaskService;
        /// <summary>
        /// Page keys passed to INavigationService.SetRootPage; the constructor uses only PAGE_LOGIN
        /// and PAGE_MAIN.
        /// </summary>
        public static string PAGE_LOGIN = "DORVALIN_PAGE_LOGIN";
        public static string PAGE_MAIN = "DORVALIN_PAGE_MAIN";
        public static string PAGE_MISSIONS = "DORVALIN_PAGE_MISSIONS";
        public static string PAGE_UMSCAN = "DORVALIN_PAGE_UMSCAN";
        public static string PAGE_MISSIONS_HISTORY = "DORVALIN_PAGE_MISSIONS_HISTORY";
        public static string PAGE_MISSION_DETAIL_STANDARD = "DORVALIN_PAGE_MISSION_DETAIL";
        public static string PAGE_MISSION_DETAIL_MODERN = "DORVALIN_PAGE_MISSION_DETAIL_GEN";
        public static string PAGE_EVENT = "DORVALIN_PAGE_EVENT";
        public static string PAGE_MULTIPLE_EVENT = "DORVALIN_PAGE_MULTIPLE_EVENT";
        public static string PAGE_DEBUG = "DORVALIN_PAGE_DEBUG";
        public static string PAGE_PREFERENCES = "DORVALIN_PAGE_PREFERENCES";
        public static string PAGE_HISTORY = "DORVALIN_PAGE_HISTORY";
        public static string PAGE_PENDING = "DORVALIN_PAGE_PENDING";
        public static string PAGE_ABOUT = "DORVALIN_PAGE_ABOUT";
        public static string PAGE_GCU = "DORVALIN_PAGE_GCU";
        /// <summary>
        /// Size limits in physical pixels (DeviceDisplay units); a screen counts as small only when
        /// it is within both of them.
        /// </summary>
        const int smallWightResolution = 768;
        const int smallHeightResolution = 1280;
        public App()
        {
            LoggerService.Instance.Log("App Initialization", false);
            App.Instance = this;
            InitializeComponent();
            // Must run before loadStyles, which merges dictionaries into Resources and therefore
            // needs it to be non-null.
            createResourceDictionary();
            loadStyles();
            initEnvironment();
            initContainer();
            displayDeviceInformations();
            XDebug.WriteLine("Before SetRootPage");
            AppTaskService = IPlatformApplication.Current.Services.GetService<IMobileConsumerService>();
            // AutoLogin is awaited synchronously, so the constructor does not finish until it
            // completes; true shows the main page without a login screen.
            if ((AppTaskService as IMobileConsumerService).AutoLogin().ConfigureAwait(false).GetAwaiter().GetResult())
            {
                IPlatformApplication.Current.Services.GetService<INavigationService>().SetRootPage(PAGE_MAIN, false);
            }
            else
            {
                IPlatformApplication.Current.Services.GetService<INavigationService>().SetRootPage(PAGE_LOGIN, false);
            }

            XDebug.WriteLine("Initialization Ended");
        }
        void displayDeviceInformations()
        {
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            LoggerService.Instance.Log($"OnStart. Device informations = Orientation:{displayInfo.Orientation} - Rotation:{displayInfo.Rotation} - Width:{displayInfo.Width} - Height:{displayInfo.Height} - Density:{displayInfo.Density} .", false);
        }
        async void initPushNotifAndroid() {
            await Permissions.RequestAsync<Permissions.PostNotifications>();
        }
        /// <summary>
        /// Analytics is initialised before base.OnStart so the TrackEvent call below goes to an
        /// initialised service.
        /// </summary>
        protected override void OnStart()
        {
            XDebug.WriteLine("OnStartAndroid");
            AnalyticsService.Instance.Init();
            base.OnStart();
            XDebug.WriteLine("OnStartAndroid-after AppCenter");
            AnalyticsService.Instance.TrackEvent("OnStart-App");
            IPlatformApplication.Current.Services.GetService<IMobileConsumerService>().Start();
        }

        protected override void OnSleep()
        {
            LoggerService.Instance.Log("OnSleep", false);
            // Set here and cleared in OnResume, so other code can check whether the app is
            // showing.
            IsBackground = true;
        }

        protected override void OnResume()
        {
            LoggerService.Instance.Log("OnResume", false);
            IsBackground = false;
        }
        void initEnvironment()
        {
            LocalizationResourceManager.Instance.SetCulture(System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR"));
        }
        void initContainer() {


            IPlatformApplication.Current.Services.GetService<IDorvaLinNotificationActionService>().ActionTriggered += NotificationActionTriggered;
        }
        void NotificationActionTriggered(Object sender, MobileActionEventArg e)
        {
            ShowActionAlert(e);
        }

        /// <summary>
        /// Deserialisation and service calls happen inside the try, so a malformed payload or a
        /// service exception is only logged and never reaches the notification service that raised
        /// the event.
        /// </summary>
        private void ShowActionAlert(MobileActionEventArg mobactevt)
        {
            try
            {
                switch (mobactevt.Action)
                {
                    case DorvaLinAction.NewMission:
                        LoggerService.Instance.Log("App:Adding-Mission", false);
                        // With a payload, the mission wrapper is built from its JSON; without one,
                        // null is passed, as in CheckMission, and the service decides how to
                        // refresh.
                        if (mobactevt.Content != null){
                            var mw = JsonConvert.DeserializeObject<MissionWrap>(mobactevt.Content);
                            AppTaskService.UpdateMissions(mw);
                        }
                            
                        else
                        {
                            AppTaskService.UpdateMissions(null);
                        }

                        break;
                    case DorvaLinAction.CheckMission:
                            LoggerService.Instance.Log("App:Adding-Mission", false);

                            AppTaskService.UpdateMissions(null);

                        
                        break;
                    case DorvaLinAction.GetSettings:

                        AppTaskService.GetSetting();

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggerService.Instance.Log($"PushNotification - Error while parsing data : {mobactevt.Action.ToString()}-{ex.Message}-{ex.StackTrace}");
                XDebug.WriteLine($"PushNotification - Error while parsing data : {mobactevt.Action.ToString()}-{ex.Message}-{ex.StackTrace}-{ex.InnerException}");
                XDebug.WriteLine("Fini");


            }
        }
        void createResourceDictionary()
        {
            if (Resources == null)
                Resources = new ResourceDictionary();
            // The guard keeps the "Locator" key from being added twice, because
            // ResourceDictionary.Add throws on a duplicate key; XAML bindings reach
            // ViewModelLocator.Instance through this key.
            if (!Resources.ContainsKey("Locator"))
            {
                Resources.Add("Locator", ViewModelLocator.Instance);
            }
        }
        void loadStyles()
        {
            // Light theme is forced, so the device's dark setting has no effect, and exactly one
            // style dictionary is merged below.
            this.UserAppTheme = AppTheme.Light;
            if (isASmallDevice())
            {
                Resources.MergedDictionaries.Add(DorvaLin.App.Resources.Styles.SmallDeviceStyle.SharedInstance);
                return;
            }
            Resources.MergedDictionaries.Add(DorvaLin.App.Resources.Styles.GeneralDeviceStyle.SharedInstance);

        }
        /// <summary>
        /// Width and height come straight from the current orientation. For example, 720x1280
        /// portrait is small, while 1080x1920 is not. Because both limits must hold, 800x1200 is
        /// not small, and neither is 720x1280 turned to landscape (1280 wide).
        /// </summary>
        static bool isASmallDevice()
        {
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            double width = displayInfo.Width;
            double height = displayInfo.Height;
            bool isASmallDevice = ((width <= smallWightResolution)
                && (height <= smallHeightResolution));
            return isASmallDevice;
        }

        void clearSecureStorage()
        {
            SecureStorage.RemoveAll();
        }

        public void LicenseVerificationCallback(bool isSuccess, string msg)
        {
        }

        /// <summary>
        /// ResourceManager.GetString returns null for an unknown key, so callers must handle a
        /// missing string.
        /// </summary>
        public static string GetStringResource(string key)
        {
            return DorvaLin.App.Resources.MobileResources.ResourceManager.GetString(key);
        }
        public static string GetDatasourceStringResource(string key)
        {
            return DorvaLin.App.Resources.MobileDatasourceResources.ResourceManager.GetString(key);
        }

        /// <summary>
        /// TryGetValue leaves value null when the key is absent, so a missing resource returns null
        /// instead of throwing.
        /// </summary>
        public object GetObjectResource(string key)
        {
            object value;
            Resources.TryGetValue(key, out value);
            return value;
        }
    }
}
