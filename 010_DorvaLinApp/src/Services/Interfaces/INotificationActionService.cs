/*
 * Declares one entry point that triggers a named action with any number of string arguments.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface INotificationActionService
    {
        void TriggerAction(string action, params string[] args);
    }
}
