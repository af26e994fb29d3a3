/*
 * Builds Android notifications for the app. ShowNotification posts a notification on
 * MainActivity.CHANNEL_ID whose tap reopens MainActivity, and ReturnNotif returns an ongoing
 * notification on its own low-importance channel. CheckPermissions asks for the post-notifications
 * permission. ShowNotification and CheckPermissions rely on MainActivity.Instance, so MainActivity
 * must have been created; ReturnNotif uses the application context instead. SplashActivity only
 * starts MainActivity.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;

using Org.Zaldaza.Sdk;

using Firebase;
using Firebase.Messaging;

using Microsoft.Extensions.Logging;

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

namespace DorvaLin.App.Droid
{
    [Activity(Label = "NotificationActivity")]
    public class NotificationActivity : Android.App.Activity
    {
        #region Membres
        /// <summary>
        /// Channel created and assigned in ReturnNotif.
        /// </summary>
        static readonly string foregroundChannelId = "DorvaLinForegroundChannelId";
        /// <summary>
        /// Static application context, so that ReturnNotif does not depend on any activity
        /// instance.
        /// </summary>
        private static readonly Context context = Android.App.Application.Context;
        string NotificationRequest = "android.permission.POST_NOTIFICATIONS";
        private int PERMISSION_REQUEST_CODE = 112;
        #endregion

        #region Methodes

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// ClearTop brings an existing MainActivity forward and closes the activities above it.
        /// Notify always uses id 0, so each new call replaces the previous notification.
        /// </summary>
        public void ShowNotification(string title, string messageBody)
        {
            var intent = new Intent(MainActivity.Instance, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);

            // OneShot lets the pending intent fire only once. Immutable is required for pending
            // intents from Android 12 onward.
            var pendingIntent = PendingIntent.GetActivity(MainActivity.Instance, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);

            var notificationBuilder = new NotificationCompat.Builder(MainActivity.Instance, MainActivity.CHANNEL_ID)

                .SetContentTitle(title)
                .SetContentText(messageBody)
                .SetSmallIcon(Resource.Drawable.ic_beenhere_black_48dp)
                .SetAutoCancel(true)
                .SetShowWhen(false)
                .SetContentIntent(pendingIntent);

            var notificationManager = NotificationManager.FromContext(MainActivity.Instance);
            notificationManager.Notify(0, notificationBuilder.Build());
        }

        /// <summary>
        /// Builds an ongoing notification with empty title and text whose tap opens MainActivity
        /// with a "Title" extra. From API 26 it also creates its channel, and creating a channel
        /// that already exists has no further effect.
        /// </summary>
        public Notification ReturnNotif()
        {
            var notificationIntent = new Intent(context, typeof(MainActivity));

            notificationIntent.AddFlags(ActivityFlags.SingleTop);
            notificationIntent.PutExtra("Title", "Message");

            //Aggregating intent and code 
            var pendingIntent = PendingIntent.GetActivity(context, 0, notificationIntent, PendingIntentFlags.Immutable);

            var builder = new NotificationCompat.Builder(context, foregroundChannelId)
                .SetContentTitle("")
                .SetContentText("")
                .SetSmallIcon(Resource.Drawable.ic_beenhere_black_48dp)
                .SetOngoing(true)
                .SetContentIntent(pendingIntent);

            // Notification channels exist only from Android 8 (API 26); older versions ignore the
            // channel id.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var chan1 = new NotificationChannel(foregroundChannelId, new Java.Lang.String("DorvaLin Channel"), NotificationImportance.Low)

                {
                    Importance = NotificationImportance.Low,
                    Description = "Channel dedicated to Location Service"
                };

                chan1.SetShowBadge(true);

                var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
                if (notificationManager != null)
                {
                    builder.SetChannelId(foregroundChannelId);
                    notificationManager.CreateNotificationChannel(chan1);
                }

            }

            return builder.Build();
        }

        public void CheckPermissions()
        {
            var status = ContextCompat.CheckSelfPermission(MainActivity.Instance, NotificationRequest);
            // SDK above 31 means API 33 or later, the first level where POST_NOTIFICATIONS is a
            // runtime permission. On API 32 or lower nothing is requested.
            if (status != Permission.Granted && (int)Build.VERSION.SdkInt > 31)
            {
                AndroidX.Core.App.ActivityCompat.RequestPermissions(MainActivity.Instance, new String[] { NotificationRequest }, PERMISSION_REQUEST_CODE);
            }
        }

        #endregion
    }

    /// <summary>
    /// On creation it only starts MainActivity.
    /// </summary>
    public class SplashActivity : Android.App.Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            StartActivity(typeof(MainActivity));
        }

    }


}
