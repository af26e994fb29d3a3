// Stand-in for the push back end's enums namespace, which the app only imports (MissionApp.cs):
// its one type, the push provider that an Android device's installation names.
namespace PushNotification.Service.Models.Enums;

public enum EPushPlatform
{
    Fcm
}
