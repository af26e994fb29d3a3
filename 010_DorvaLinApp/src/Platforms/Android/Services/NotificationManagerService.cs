using Android.Content;
using Android.App;
using Android.OS;
using AndroidX.Core.App;
using DorvaLin.App.Droid;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Platforms.Android.Services
{
    public class NotificationManagerService : INotificationManagerService
    {
        public void ShowNotification(string pTitle, string pContent)
        {
            // With no activity, or when NotifActivity is null, the notification is dropped without
            // any error.
            MainActivity.Instance?.NotifActivity?.ShowNotification(pTitle, pContent);
        }
    }
}
