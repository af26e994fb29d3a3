/*
 * Contract for the app's consumer service, extending IMobileTaskService with the session state
 * that screens share. That state covers front gateways, user configuration, external credentials,
 * the mission, trip and order lists, and the current selections. It also declares connecting,
 * auto-login, post-connect work and disconnecting. Other calls cover GCU acceptance, datasource
 * pickers and fetching missions and documents. It can also post mission events, scan events and
 * positions to the backend service.
 */
using PhoneNumbers;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Service.Consumer;
using DorvaLin.App.Models.App;

namespace DorvaLin.App.Services.Consumer
{
    public interface IMobileConsumerService : IMobileTaskService
    {
        List<GatewayApp> FrontGateways { get; }
        IXCService Service { get; }
        IOIDCTokenService TokenService { get; }
        IXCPNService NotificationService { get; }


        IUserConfigurationService UserConfigurationService { get; }
        UserConfiguration UserConfiguration { get; set; }

        List<ExternalCredential> ExternalCredentials { get; set; }

        ZaldaZaConfiguration ZaldaZaConfiguration { get; set; }

        List<MissionApp> Missions { get; set; }
        List<TripApp> Trips { get; set; }
        List<TransportationOrderApp> Orders { get; set; }


        /// <summary>
        /// The single selected mission and the list of selected missions are separate properties;
        /// nothing here ties one to the other.
        /// </summary>
        MissionApp SelectedMission { get; set; }

        List<MissionApp> SelectedMissions { get; set; }

        TransportationOrderApp SelectedTransportationOrder { get; set; }

        TripApp SelectedTrip { get; set; }


        /// <summary>
        /// The store flag defaults to false.
        /// </summary>
        Task SetFrontGateway(GatewayApp gwApp, bool store = false);
        Task UpdateSelectedMission();



        Task<bool> GcuMustAccept();
        Task GcuSendResponse(bool accepted);
        Task<DatasourceApp> GetDatasourcePicker(string dataSourceName);
        Task<DatasourceApp> RefreshDatasourcePicker(string dataSourceName);
        /// <summary>
        /// mustReset defaults to false.
        /// </summary>
        Task AfterConnect(bool mustReset = false);
        Task<bool> Disconnect();
        Task<bool> AutoLogin();
        void Start();
        Task Connect(string companyId, string user, string pwd, string version);
        Task<MissionWrap> GetMissions();
        /// <summary>
        /// Event posts return an EventResponseWrapper, while deleting missions and posting
        /// positions only return a bool.
        /// </summary>
        Task<EventResponseWrapper> PostMissionEvents(List<MissionEvent> MissionsEvents);
        Task<EventResponseWrapper> PostScanEvents(List<ScanEvent> MissionsEvents);
        Task<bool> DeleteMissions(List<MissionEvent> MissionsEvents);
        Task<bool> PostPositions(List<DorvaLin.Models.Metiers.Missions.Location> LocationList);
        Task<bool> EcmrGetSetting();
        /// <summary>
        /// The list of already known documents is optional and defaults to null.
        /// </summary>
        Task GetDocuments(ThirdPartyApp party, List<DocumentMedia> lstKnownDocuments = null);
    }
}
