using System;
using Android.Gms.Common;
using DorvaLin.App.Services.Interfaces;
using PushNotification.Service.Models;
using static Android.Provider.Settings;

namespace DorvaLin.App.Platforms.Android.Services
{
    /// <summary>
    /// Describes this device to the push back end: its Android id, the Firebase channel and the
    /// token that MainActivity receives from Firebase.
    /// </summary>
    public class DeviceInstallationService : IDeviceInstallationService
    {
        public string Token { get; set; }

        /// <summary>
        /// Firebase messages need Google Play services on the device.
        /// </summary>
        public bool NotificationsSupported =>
            GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(global::Android.App.Application.Context) == ConnectionResult.Success;

        public string GetDeviceId() =>
            Secure.GetString(global::Android.App.Application.Context.ContentResolver, Secure.AndroidId);

        /// <summary>
        /// Throws while notifications are unsupported or before Firebase has given a token.
        /// </summary>
        public DeviceInstallation GetDeviceInstallation(params string[] tags)
        {
            if (!NotificationsSupported)
                throw new Exception("Google Play services are not available on this device.");

            if (string.IsNullOrWhiteSpace(Token))
                throw new Exception("No Firebase token for this device yet.");

            var installation = new DeviceInstallation
            {
                InstallationId = GetDeviceId(),
                Platform = "fcm",
                PushChannel = Token
            };
            installation.Tags.AddRange(tags);
            return installation;
        }
    }
}
