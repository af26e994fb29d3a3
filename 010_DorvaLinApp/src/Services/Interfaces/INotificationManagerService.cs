/*
 * Declares one call that shows a notification built from a title string and a content string.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface INotificationManagerService
    {
        void ShowNotification(string pTitle, string pContent);
    }
}
