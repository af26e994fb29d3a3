/*
 * Broadcast receiver that, on each broadcast, resolves IEventAutoService from the MAUI service
 * container and awaits ProcessEventAuto. If the app is in the background and processing reports
 * failure, it posts a notification asking the user to act. Any exception is caught and only its
 * message is logged.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Provider;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;
using Microsoft.Maui;
using System;
using Microsoft.Extensions.DependencyInjection;

namespace DorvaLin.App.Droid.Intents
{
    [BroadcastReceiver]   
    public class EventAutoIntentReceiver : BroadcastReceiver
    {
        private IMobileDatabaseService _databaseService;

        public IUserConfigurationService UserConfigurationService { get; protected set; }
        /// <summary>
        /// Get and set both go straight through to UserConfigurationService.Configuration.
        /// </summary>
        public DorvaLin.Models.Settings.UserConfiguration UserConfiguration
        {
            get
            {
                return UserConfigurationService.Configuration;
            }
            set
            {
                UserConfigurationService.Configuration = value;
            }
        }

        public async override void OnReceive(Context context, Intent intent)
        {
            try
            {
                System.Console.WriteLine($"____________________EventAuto____________________");
                bool isProccessOk = await IPlatformApplication.Current.Services.GetService<IEventAutoService>().ProcessEventAuto();
                // A notification is shown only when both conditions hold. In the foreground a
                // failure raises nothing here, and a null NotifActivity skips the notification.
                if (App.Instance.IsBackground && !isProccessOk)
                {
                    MainActivity.Instance.NotifActivity?.ShowNotification("Arrivée sur site", "Pose d'un événement auto. Action requise");
                }
            }
            catch(Exception ex)
            {
                XDebug.WriteLine(ex.Message);
            }

        }
    }
}
