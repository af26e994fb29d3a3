/*
 * Push-notification device data: a settable token, a support flag, the device id, and an
 * installation built from given tags.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface IDeviceInstallationService
    {
        string Token { get; set; }
        bool NotificationsSupported { get; }
        string GetDeviceId();
        global::PushNotification.Service.Models.DeviceInstallation GetDeviceInstallation(params string[] tags);
    }
}
