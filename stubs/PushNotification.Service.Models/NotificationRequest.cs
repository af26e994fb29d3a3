// Stand-in for the push back end's NotificationRequest, the body of its push route; the app's
// client only names the type, and no member of it is used.
namespace PushNotification.Service.Models;

public class NotificationRequest
{
}
