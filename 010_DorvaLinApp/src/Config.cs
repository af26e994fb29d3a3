/*
 * Holds static retention periods in days and the notification hub and token client settings. Every
 * value is a mutable static field, not a constant.
 */
namespace DorvaLin.App
{
    public static class Config
    {
        /// <summary>
        /// Retention limits in days: 14 for mission events, missions and locations, 30 for
        /// documents.
        /// </summary>
        public static double MissionEventMaxDaysStored = 14;
        public static double MissionMaxDaysStored = 14;
        public static double LocationMaxDaysStored = 14;
        public static double DocumentMaxDaysStored = 30;
        public static string ListenConnectionString =
                            "Endpoint=sb://notification-namespace.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=<SHARED_ACCESS_KEY>";
        public static string NotificationHubName = "<NOTIFICATION_HUB_NAME>";
        public static string TokenClientId = "<CLIENT_ID>";
        public static string TokenClientSecret = "<CLIENT_SECRET>";
    }
}
