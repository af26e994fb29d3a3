// Stand-in for the push back end's NotificationMissionWrap, the body of its mission push route;
// the app's client only names the type, and no member of it is used.
namespace PushNotification.Service.Models;

public class NotificationMissionWrap
{
}
