/*
 * Asynchronously returns the device position as a Missions Location.
 */
using System.Threading.Tasks;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IGpsService
    {
        Task<DorvaLin.Models.Metiers.Missions.Location> GetPosition();
    }
}
