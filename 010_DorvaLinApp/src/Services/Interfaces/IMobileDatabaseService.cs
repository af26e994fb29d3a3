/*
 * Declares the asynchronous contract for the app's local mobile store of mission events, missions,
 * locations, trips, orders, scan events, documents, third-party data, reference lists, trailers
 * and handling units. Every member returns a Task. Every member except RemoveMissionEvent takes a
 * UserConfiguration, so callers need a configuration in hand before they call. Most entity groups
 * follow an add, update, delete, get and purge pattern, and optional parameters narrow the
 * queries.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IMobileDatabaseService
    {
        Task PurgeAll(UserConfiguration userconfig);
        Task AddMissionEvent(MissionEventApp missionEvent, UserConfiguration userconfig);
        /// <summary>
        /// This is the only member that takes neither a UserConfiguration nor an event argument.
        /// </summary>
        Task RemoveMissionEvent();
        Task UpdateMissionEvent(MissionEventApp missionEventApp, UserConfiguration userconfig);
        Task DeleteMissionEvent(MissionEventApp missionEventApp, UserConfiguration userconfig);
        Task PurgeMissionEvent(UserConfiguration userconfig);
        Task<List<MissionEventApp>> GetMissionEvents(UserConfiguration userconfig, int? MissionId = null);
        Task<MissionEventApp> GetMissionEvent(UserConfiguration userconfig, int eventId);
        /// <summary>
        /// deleteObsoleteMission defaults to false, so callers must pass true to ask for that
        /// behaviour.
        /// </summary>
        Task AddMissionWrap(MissionWrap wraps, UserConfiguration userconfig, bool deleteObsoleteMission = false);
        Task UpdateMission(MissionApp missionApp, UserConfiguration userconfig);
        Task PurgeMissions(UserConfiguration userconfig);
        Task<List<MissionApp>> GetMissions(UserConfiguration userconfig);
        Task AddLocation(DorvaLin.Models.Metiers.Missions.Location locationApp, UserConfiguration userconfig);
        /// <summary>
        /// archiveOnly defaults to false, so callers pass true only when they want the archived
        /// form.
        /// </summary>
        Task<List<DorvaLin.Models.Metiers.Missions.Location>> GetLocations(UserConfiguration userconfig, bool archiveOnly = false);
        Task DeleteAndArchiveAllLocations(UserConfiguration userconfig);
        Task<List<TripApp>> GetTrips(UserConfiguration userconfig);
        Task<List<TransportationOrderApp>> GetOrders(UserConfiguration userconfig);
        Task<TransportationOrderApp> GetOrder(UserConfiguration userconfig, int orderId);
        Task AddScanEvent(ScanEventApp scanEventApp, UserConfiguration userconfig);
        Task DeleteScanEvent(ScanEventApp scanEventApp, UserConfiguration userconfig);
        Task UpdateScanEvent(ScanEventApp scanEventApp, UserConfiguration userconfig);
        Task PurgeScanEvent(UserConfiguration userconfig);
        /// <summary>
        /// Both filters are optional and default to null, so callers can pass either, both or
        /// neither.
        /// </summary>
        Task<List<ScanEventApp>> GetScanEvents(UserConfiguration userconfig, int? MissionId = null, EScanEventStatus? status = null);
        Task<ScanEventApp> GetScanEvent(UserConfiguration userconfig, int eventId);
        /// <summary>
        /// Documents are addressed by the pair ExternalType and ExternalId rather than by a key of
        /// their own, and the same pair is used across add, update, delete and get.
        /// </summary>
        Task AddDocumentIfNotExists(UserConfiguration userconfig, DocumentMedia media, string ExternalType, string ExternalId);
        Task UpdateDocument(UserConfiguration userconfig, DocumentMedia media, string ExternalType, string ExternalId);
        Task DeleteDocument(UserConfiguration userconfig, string ExternalType, string ExternalId);
        Task<List<DocumentMedia>> GetDocuments(UserConfiguration userconfig, string ExternalType, string ExternalId);
        /// <summary>
        /// This overload takes one ExternalType with a list of ids, so a single call can look up
        /// several owners at once.
        /// </summary>
        Task<List<DocumentMedia>> GetDocuments(UserConfiguration userconfig, string ExternalType, List<string> ExternalIds);
        Task PurgeDocuments(UserConfiguration userconfig);
        Task<List<ThirdPartyApp>> GetDatasourceThirdParty(UserConfiguration userconfig);
        /// <summary>
        /// Reference lists are keyed by the dataSourceName string, which is the same key
        /// GetDatasourceReferences reads by.
        /// </summary>
        Task AddDatasourceReferences(List<ReferenceBase> list, string dataSourceName, UserConfiguration userconfig);
        Task<List<ReferenceBase>> GetDatasourceReferences(string dataSourceName, UserConfiguration userconfig);
        Task AddDatasourceTrailers(List<Trailer> list, UserConfiguration userconfig);
        Task<List<Trailer>> GetDatasourceTrailers(UserConfiguration userconfig);
        Task PurgeDatasourceReferences(UserConfiguration userconfig);
        Task PurgeDatasourceTrailers(UserConfiguration userconfig);
        /// <summary>
        /// barcode is nullable and optional.
        /// </summary>
        Task<List<HandlingUnitApp>> GetHandlingUnits(UserConfiguration userconfig, string? barcode = null);
    }
}
