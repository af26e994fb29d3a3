/*
 * Single asynchronous entry point that processes event-auto work and returns a bool.
 */
namespace DorvaLin.App.Services.Interfaces
{
    public interface IEventAutoService
    {
        Task<bool> ProcessEventAuto();
    }
}
