/*
 * Declares notification device registration: register, deregister, refresh and update by user and
 * company. UpdateRegistration is its only synchronous member.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface INotificationRegistrationService
    {
        void UpdateRegistration(string user, string company);
        Task DeregisterDeviceAsync();
        Task RegisterDevice();
        Task RegisterDevice(string user, string company);
        Task RefreshRegistrationAsync();
    }
}
