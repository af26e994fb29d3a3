using System;
using CommunityToolkit.Maui;
using DevExpress.Maui;
using Dynamsoft.CameraEnhancer.Maui;
using Dynamsoft.CameraEnhancer.Maui.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Compatibility.Hosting;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using MR.Gestures;
using DorvaLin.App.Controls;
using DorvaLin.App.Handlers;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Services.Notifications;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Locator;

namespace DorvaLin.App
{
    /// <summary>
    /// Composition root for the Android app: builds the MAUI host and registers every service, view
    /// model and custom handler used at runtime.
    /// </summary>
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            // Turned on before the builder runs so any reflection-based nullability inspection
            // done during startup sees the switch already set.
            AppContext.SetSwitch("System.Reflection.NullabilityInfoContext.IsSupported", true);
            var builder = MauiApp.CreateBuilder();
            builder
                .UseMauiApp<App>()
                .UseDevExpress()
                .UseDevExpressCollectionView()
                .UseMauiCompatibility()
                .UseMauiCommunityToolkit()
                .RegisterServices()
                .RegisterViewModels()
                .ConfigureMRGestures()
                .ConfigureMauiHandlers(handlers =>
                {
                    // These two calls adjust existing MAUI handlers directly instead of
                    // registering new ones, so they take effect for every Entry and ImageButton in
                    // the app.
#if ANDROID
                    EntryCustomHandler.Handle();
                    DorvaLin.App.Handlers.ImageButtonHandler.Handle();
#endif
                    // Custom controls only render once mapped to a handler here; a view added
                    // without a mapping fails when it is shown.
                    handlers.AddHandler(typeof(CameraView), typeof(CameraViewHandler));
                    handlers.AddHandler(typeof(ImageEditorView), typeof(ImageEditorViewHandler));
                    handlers.AddHandler<CustomViewCell, CustomViewCellHandler>();
                });

            return builder.Build();
        }

        /// <summary>
        /// Platform implementations are bound to their interfaces here, so a missing or mismatched
        /// registration only surfaces when something first resolves it.
        /// </summary>
        public static MauiAppBuilder RegisterServices(this MauiAppBuilder builder)
        {
            // platform specific services
            builder.Services.AddTransient<INotificationManagerService, DorvaLin.App.Platforms.Android.Services.NotificationManagerService>();
            builder.Services.AddSingleton<IDeviceInstallationService, DorvaLin.App.Platforms.Android.Services.DeviceInstallationService>();

            builder.Services.AddSingleton<ISqLiteService, DorvaLin.App.Droid.Services.SqLiteServiceAndroid>();
            builder.Services.AddSingleton<IBackgroundService, DorvaLin.App.Droid.Services.BackgroundServiceAndroid>();
            builder.Services.AddSingleton<IZaldaZaDriveService, DorvaLin.App.Droid.Services.ZaldaZaDriveServiceAndroid>();
            builder.Services.AddSingleton<IScannerService, DorvaLin.App.Droid.Services.ScannerServiceAndroid>();
            builder.Services.AddSingleton<IImageProcessorService, DorvaLin.App.Droid.Services.ImageProcessorServiceAndroid>();
            // Registered twice, concretely and through IMobileConsumerService; the interface
            // resolves to the concrete singleton, so both share one instance and its state.
            builder.Services.AddSingleton<MobileConsumerService>();
            builder.Services.AddSingleton<IDorvaLinNotificationActionService, DorvaLinNotificationActionService>();
            builder.Services.AddSingleton<IMobileConsumerService>(sp => sp.GetRequiredService<MobileConsumerService>());
            builder.Services.AddSingleton<IUserConfigurationService, UserConfigurationService>();
            builder.Services.AddSingleton<INotificationRegistrationService, NotificationRegistrationService>();
            builder.Services.AddSingleton<IMissionDataTemplateService, MissionDataTemplateService>();
            builder.Services.AddSingleton<IMobileDatabaseService, MobileDatabaseService>();
            builder.Services.AddSingleton<IGpsService, GpsLocationService>();
            builder.Services.AddSingleton<IPopupService, PopupService>();
            builder.Services.AddSingleton<IExternalService, ExternalService>();
            builder.Services.AddSingleton<IMissionDataModelService, MissionDataModelService>();
            builder.Services.AddSingleton<INavigationService, NavigationService>();
            builder.Services.AddSingleton<IEventAutoService, EventAutoService>();
            return builder;
        }

        /// <summary>
        /// All view models are singletons, so page state stays alive across navigations for the
        /// whole app session.
        /// </summary>
        public static MauiAppBuilder RegisterViewModels(this MauiAppBuilder builder)
        {
            //register in IOc service locator

            builder.Services.AddSingleton<LoginViewModel>();
            builder.Services.AddSingleton<MasterPageViewModel>();
            builder.Services.AddSingleton<MissionsViewModel>();
            builder.Services.AddSingleton<MissionsHistoryViewModel>();
            builder.Services.AddSingleton<MissionDetailViewModel>();
            builder.Services.AddSingleton<PreferencesViewModel>();
            builder.Services.AddSingleton<EventViewModel>();
            builder.Services.AddSingleton<MultipleMissionsEventViewModel>();
            builder.Services.AddSingleton<ImageEditorViewModel>();
            builder.Services.AddSingleton<HistoryViewModel>();
            builder.Services.AddSingleton<PendingViewModel>();
            builder.Services.AddSingleton<DebugViewModel>();
            builder.Services.AddSingleton<MissionDetailRailViewModel>();
            builder.Services.AddSingleton<AboutViewModel>();
            builder.Services.AddSingleton<GeneralConditionsUseViewModel>();
            builder.Services.AddSingleton<HandlingUnitsScanViewModel>();

            return builder;
        }
    }
}
