/*
 * Declares the app's background task contract. It processes pending mission, scan and location
 * work, refreshes missions, settings, references and trailers, and loads state. ThreadingTask is a
 * settable flag that callers can read and change.
 */
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IMobileTaskService
    {
        bool ThreadingTask { get; set; }
        Task ProcessMissionEvents();
        Task ProcessSentMissionEvents(bool sendSeparatly = false);
        Task UpdateMissions(MissionWrap? newMissions = null);
        Task<Configuration> GetSetting(bool forceModelUpdate = false);
        Task ProcessLocations();
        Task RequestLocation(DorvaLin.Models.Metiers.Missions.Location? specificLocation = null);
        Task ProcessScanEvents();
        Task ProcessThirdPartyData();
        /// <summary>
        /// This member has the same signature as GetReferences: entityName selects the set and id
        /// is optional.
        /// </summary>
        Task<List<ReferenceBase>> RefreshReferences(string entityName, string? id = null);
        Task<List<Trailer>> RefreshTrailers(string? id = null);
        Task<List<ReferenceBase>> GetReferences(string entityName, string? id = null);
        Task<List<Trailer>> GetTrailers(string? id = null);
        Task Load();
        Task EventAutoDoTask();
    }
}
