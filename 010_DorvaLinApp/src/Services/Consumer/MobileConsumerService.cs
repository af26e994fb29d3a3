/*
 * Serves as the mobile client's link to the back-end. It builds the REST, token and notification
 * clients for a gateway. It logs users in online or, when that fails, against the last valid login
 * kept in secure storage, and tears that state down on disconnect. Missions, trips, orders and
 * reference lists are fetched into the local database and cached in memory. Locations, mission
 * events and scan events wait in the database until the Process* tasks post them, with Preferences
 * flags marking what the server acknowledged. SetFrontGateway must create Service and TokenService
 * before Connect or any data call, and most methods need UserConfiguration loaded.
 */
using Microsoft.AppCenter;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Mopups.Pages;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http.Headers;
using DorvaLin.App.Extensions;
using DorvaLin.App.Managers;
using DorvaLin.App.Models;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Models.Exceptions;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Models;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.oidc;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Models.Settings.Gcu;
using DorvaLin.Service.Consumer;
using DorvaLin.Utility;

namespace DorvaLin.App.Services.Consumer
{
    public class MobileConsumerService : IMobileConsumerService, IMobileTaskService
    {
        #region Params

        /// <summary>
        /// Holds the Unix-seconds timestamp of the last mission sync; the constructor reads it back
        /// and GetMissions sends it as the start of the delta request.
        /// </summary>
        private const string PrefKey_LastSyncDate = "LastSyncDate";
        private const string PrefKey_GcuLastVersionAccepted = "GcuLastAccepted";
        private const string PrefKey_GcuLastVersionAcceptedSent = "GcuLastAcceptedSent";
        /// <summary>
        /// Prefix of the per-scan-event sent flags, stored in Preferences as
        /// &lt;prefix&gt;_&lt;eventId&gt;.
        /// </summary>
        private const string PrefKey_ScanEventSent = "SentScanEvent";
        /// <summary>
        /// Prefix of the per-mission-event sent flags, stored as
        /// &lt;prefix&gt;_&lt;eventId&gt;_&lt;missionId&gt;. processSendMissionEvents reads them to
        /// spot events already acknowledged even when their database status was not updated.
        /// </summary>
        private const string PrefKey_MissionEventSent = "SentScanMission";

        private const string PrefKey_Username = "Username";
        private const string PrefKey_CompanyId = "CompanyId";

        private const string PrefKey_AccessToken = "AccessToken";
        private const string PrefKey_password = "pwd";
        /// <summary>
        /// Key of the last credentials the server accepted, stored as user@company@password.
        /// offlineConnect only lets a login through when the typed values rebuild exactly this
        /// string.
        /// </summary>
        private const string lastValidLoginSecuredKey = "lastValidLoginSecuredKey";

        private const string PrefKey_ExternalCreds = "ExternalCredPrefKey";
        private const string PrefKey_ZaldaZaCreds = "ZaldaZaCredPrefKey";

        private const string PrefKey_UserConfiguration = "userConfigPrefKey";

        private const string PrefKey_FrontGateway = "FrontGateway";
        /// <summary>
        /// A direct endpoint stored under this key overrides the gateway URL as Service.BaseUrl in
        /// initConnectionSetup; Disconnect removes it.
        /// </summary>
        private const string PrefKey_DirectEndPoint = "EndPoint";

        /// <summary>
        /// Set by AutoLogin so that Start, called later, can tag AppCenter with the restored user.
        /// </summary>
        private bool _setAppCenterUserOnStart = false;

        private IMobileDatabaseService _databaseService;

        private INotificationRegistrationService _notificationRegistrationService;

        private IPopupService? _popupService;

        protected EventAutoManager? _eventAutoManager;

        /// <summary>
        /// Remaining auto events of the current run; EventAutoDoTask refuses to start a new run
        /// while this still holds items.
        /// </summary>
        private List<EventAutoEntity>? _currentEventAutoList;

        #endregion Params

        #region Properties

        private GatewayApp? SelectedFrontGateway { get; set; }

        public bool IsNetworkConnected { get; private set; }

        public IXCService Service { get; protected set; }

        public IXCPNService NotificationService { get; protected set; }

        public IOIDCTokenService TokenService { get; protected set; }

        public IUserConfigurationService UserConfigurationService { get; protected set; }

        public ZaldaZaConfiguration ZaldaZaConfiguration { get; set; }

        /// <summary>
        /// Reads and writes go straight to UserConfigurationService, so clearing this property in
        /// clearContext also clears the service's configuration.
        /// </summary>
        public UserConfiguration UserConfiguration { get { return this.UserConfigurationService.Configuration; } set { UserConfigurationService.Configuration = value; } }

        public List<MissionApp> Missions { get; set; }

        public List<TripApp> Trips { get; set; }

        public List<TransportationOrderApp> Orders { get; set; }

        public List<DorvaLin.Models.Metiers.Missions.Location> Locations { get; set; }

        public MissionApp? SelectedMission { get; set; }

        /// <summary>
        /// For MissionList click on 2 missions at same location, because of different orderstep. Used to match mission to mission
        /// </summary>
        public List<MissionApp>? SelectedMissions { get; set; }

        public TransportationOrderApp? SelectedTransportationOrder { get; set; }

        public TripApp? SelectedTrip { get; set; }


        /// <summary>
        /// Zero means no sync has been recorded, so GetMissions asks the server from timestamp 0.
        /// </summary>
        public long LastSyncTimestamp { get; private set; }

        /// <summary>
        /// When true, UpdateMissions and ProcessThirdPartyData start their work on the thread pool
        /// and return at once instead of awaiting it.
        /// </summary>
        public bool ThreadingTask { get; set; }

        public List<GatewayApp> FrontGateways { get; private set; } = new List<GatewayApp>();

        public List<ExternalCredential> ExternalCredentials { get; set; } = new List<ExternalCredential>();

        /// <summary>
        /// Start times of running send passes, keyed by "Mission" or "Scan". skipSendBecausePending
        /// writes them and the send methods remove them when they finish.
        /// </summary>
        public Dictionary<string, DateTime> LastProcessEventTriggerTime { get; private set; } = new Dictionary<string, DateTime>();

        #endregion Properties

        /// <summary>
        /// Only the gateway list, migrated prefs, last sync time and stored user configuration are
        /// prepared here. Service, TokenService and NotificationService stay null until
        /// SetFrontGateway runs.
        /// </summary>
        public MobileConsumerService(IMobileDatabaseService mobileDbService, INotificationRegistrationService notifService, IUserConfigurationService userConfigurationService)
        {
            _databaseService = mobileDbService;
            _notificationRegistrationService = notifService;
            UserConfigurationService = userConfigurationService;

            // Resolved from the app's service container at construction; it is only used to push
            // the auto-event question popup.
            _popupService = IPlatformApplication.Current.Services.GetService<IPopupService>();

            //Gateway Management
            initFrontGateways();

            try
            {
                migratePrefsToSecure();

                // A missing or non-numeric value leaves lastSyncDate at 0, so the next mission
                // fetch starts from timestamp 0.
                long.TryParse(Preferences.Get(PrefKey_LastSyncDate, string.Empty), out var lastSyncDate);
                LastSyncTimestamp = lastSyncDate;
            }
            catch (Exception e)
            {
                XDebug.WriteLine("nope, don't want");
            }


            // Loads the stored UserConfiguration, external credentials and ZaldaZa configuration
            // that AutoLogin checks.
            readStoredUserConfiguration();
        }

        #region Selected Elements

        /// <summary>
        /// Load replaces Missions with a fresh list from the database. This swaps SelectedMission
        /// for the entry of the current list that has the same Id. It needs both SelectedMission
        /// and Missions to be set.
        /// </summary>
        public Task UpdateSelectedMission()
        {
            var toPend = Missions.FirstOrDefault(mi => mi.Id == SelectedMission.Id);

            if (toPend != SelectedMission)
            {
                XDebug.WriteLine($"[UpdateSelectedMission] - Object was different : We update SelectedMission {SelectedMission.Id} ");
                SelectedMission = toPend;
            }
            return Task.CompletedTask;
        }

        #endregion Selected Elements

        #region Credentials Management

        /// <summary>
        /// Each call discards the previous clients and builds new ones for gwApp, restoring any
        /// access token saved by updateServicesTokens. The store flag also persists the gateway, so
        /// readStoredOrDefaultFrontGateway picks it up on the next start.
        /// </summary>
        public Task SetFrontGateway(GatewayApp gwApp, bool store = false)
        {
            if (store)
            {
                SecureStorage.SetAsync(PrefKey_FrontGateway, JsonConvert.SerializeObject(gwApp)).ConfigureAwait(false).GetAwaiter().GetResult();
            }

            Service = new XCService();

            string FrontUrl = gwApp.Url;
            // The route is appended directly to the URL, so a gateway Url ending in a slash, such
            // as <base>/, gives <base>/auth.
            string tokenEndpoint = FrontUrl + "auth"; // auth route for token            

            // Headers go on the freshly created Service, so repeated calls do not pile up
            // duplicate X-Version and X-Device entries.
            setHeaderXUserDeviceInfos();
            Service.BaseUrl = FrontUrl;
            string tokenStorage = SecureStorage.GetAsync(PrefKey_AccessToken).ConfigureAwait(false).GetAwaiter().GetResult();
            AccessTokens accessTokens = null;
            // A missing or unreadable stored token leaves accessTokens null, so OIDCTokenService
            // is built without a saved token.
            if (tokenStorage != null)
            {
                try
                {
                    accessTokens = JsonConvert.DeserializeObject<AccessTokens>(tokenStorage);
                }
                catch (Exception ex)
                {
                    XDebug.WriteLine("Unable to Deserialize Json Object AccessTokens for " + tokenStorage + ")");
                }

            }
            // Client id and secret come from Config; the endpoint is the gateway's auth route
            // built above.
            TokenService = new OIDCTokenService(tokenEndpoint, Config.TokenClientId, Config.TokenClientSecret, accessTokens);
            NotificationService = new XCPNService(FrontUrl);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns true only when the server confirms the logout. In every case, the finally block
        /// strips authorization and headers from both clients, deletes the stored token, password
        /// and direct endpoint, and resets the sync timestamp. The last valid login and stored user
        /// configuration are kept, and offlineConnect reads those later.
        /// </summary>
        public Task<bool> Disconnect()
        {
            try
            {
                MessagingCenter.Send(new StopServiceMessage(), "ServiceStopped");
                // Local teardown runs before the server call, while Service still carries its
                // authorization header.
                processDisconnect();

                if (Service.AuthDisconnectAsync().ConfigureAwait(false).GetAwaiter().GetResult())
                {
                    return Task.FromResult(true);
                }
            }
            catch (Exception e)
            {
                XDebug.WriteLine("Exception : " + e.Message);
            }
            finally
            {
                // Runs even when the logout call threw, so no authorization header survives a
                // disconnect.
                Service.SetAuthorization("");
                NotificationService.SetAuthorization("");
                Service.HeaderLists.Clear();

                SecureStorage.Remove(PrefKey_AccessToken);
                SecureStorage.Remove(PrefKey_password);
                SecureStorage.Remove(PrefKey_DirectEndPoint);

                setSyncUpdate(true);
            }

            return Task.FromResult(false);
        }

        /// <summary>
        /// Succeeds only when the gateway setup restored an access token and a stored
        /// UserConfiguration was loaded. In that case the background service, endpoint and push
        /// registration are set up without asking for credentials.
        /// </summary>
        public Task<bool> AutoLogin()
        {
            readStoredOrDefaultFrontGateway();
            if (TokenService.Token?.AccessToken != null && UserConfiguration != null)
            {
                initConnectionSetup();

                // Push registration uses the company and user codes of the restored configuration.
                notificationRegistration(UserConfiguration.Company.Code, UserConfiguration.User.Code);
                _setAppCenterUserOnStart = true;
                return Task.FromResult(true);
            }
            return Task.FromResult(false);
        }

        /// <summary>
        /// Only after a successful AutoLogin does this tag AppCenter with user@company; interactive
        /// logins tag it in setLoginPreferences instead.
        /// </summary>
        public void Start()
        {
            if (_setAppCenterUserOnStart)
            {
                AppCenter.SetUserId(UserConfiguration?.User.Code + "@" + UserConfiguration?.Company.Code);
            }
        }

        /// <summary>
        /// Fetches a token with user@company and stores the credentials. It then calls the auth
        /// endpoint and saves the returned configuration and the last valid login. Most failures
        /// fall back to catchExceptionTryOffline, which returns normally if the same credentials
        /// once succeeded and the stored configuration can be read, and rethrows otherwise. Service
        /// and TokenService must already exist from SetFrontGateway.
        /// </summary>
        public async Task Connect(string companyId, string user, string pwd, string version)
        {
            try
            {
                // Being offline throws a GenericException, which the catch below routes straight
                // to the offline login attempt.
                checkConnectivity();

                // refreshToken throws a GenericException when no token comes back, which also
                // leads to the offline attempt. Swagger and cancellation errors are only logged
                // inside it.
                refreshToken($"{user}@{companyId}", pwd); //Code Societé est dans le user

                // The credentials are saved before the server has validated them.
                setLoginPreferences(user, companyId, pwd);

                var auth = new ConnectionAuth()
                {
                    GatewayCode = companyId,
                    UserId = user,
                    Password = pwd,
                    MobileVersion = version
                };
                var res = await Service.AuthConnectAsync(auth);

                // A non-empty ErrorCode is turned into a GenericException, so it follows the same
                // offline fallback as network errors.
                if (!res.ErrorCode.Equals(string.Empty))
                {
                    throw new GenericException("Echec de connexion", res.ErrorCode);
                }
                // Applies the settings carried by the login response before they are saved below.
                UserConfigurationService.UpdateSettings(res.userMenuWrap);

                // Default models are applied only when the configuration service asks for them
                // after this update.
                if (UserConfigurationService.ApplyDefaultModels)
                {
                    UserConfigurationService.SetDefaultModels();
                }

                var configSerialized = JsonConvert.SerializeObject(UserConfiguration);
                SecureStorage.SetAsync(PrefKey_UserConfiguration, configSerialized).ConfigureAwait(false).GetAwaiter().GetResult();
                // Written only after a fully successful login; storedLoginCompare checks against
                // this exact string.
                SecureStorage.SetAsync(lastValidLoginSecuredKey, $"{user}@{companyId}@{pwd}").ConfigureAwait(false).GetAwaiter().GetResult();

                // eCMR settings are optional here: a failure is logged and the login still counts
                // as successful.
                try
                {
                    await EcmrGetSetting();
                }
                catch (Exception ex)
                {
                    LoggerService.Instance.Log($"Connect->EcmrSetting - Exception found " + ex.Message);
                }
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                XDebug.WriteLine($"SwaggerException-Connect unsuccessful. We need the user to connect " + swg.Message);
                // A 401 means the credentials were rejected, so no offline login is tried. If they
                // match the stored valid login, that entry is dropped so they can't be used
                // offline either.
                if (swg.StatusCode == 401)
                {
                    if (storedLoginCompare(user, companyId, pwd))
                    {
                        SecureStorage.Remove(lastValidLoginSecuredKey);
                    }

                    XDebug.WriteLine("SwaggerException-Connect invalid credentials");
                    throw swg; //On lance quand même l'exception pour que l'UI rechange ses boutons de connexion
                }

                var props = new Dictionary<string, string>
                {
                    {"UserCode", user},
                    {"CompanyCode", companyId},
                    {"StatusCode", swg.StatusCode.ToString()},
                    {"Message", swg.Message},
                    {"Response", swg.Response}
                };

                AnalyticsService.Instance.TrackEvent("Connect-SwaggerException", props);
                // Status 200 reaching here means the call succeeded but the body could not be
                // read, so it is also reported as an error.
                if (swg.StatusCode == 200)
                {
                    //Call return 200 but body is wrong
                    var propsReponse = new Dictionary<string, string>()
                    {
                            { "UserCode", user},
                            { "CompanyCode", companyId }
                    };
                    AnalyticsService.Instance.TrackError(swg, propsReponse);
                }

                // Any other status, such as a server error, still lets the user in offline when
                // the credentials match the last valid login.
                catchExceptionTryOffline(swg, user, companyId, pwd);
            }
            catch (WebException web)
            {
                XDebug.WriteLine("WebException-Connect unsuccessful. We need the user to connect " + web.Message);
                catchExceptionTryOffline(web, user, companyId, pwd);
            }
            catch (GenericException gexc)
            {
                XDebug.WriteLine("GenericException-Connect unsuccessful. We need the user to connect " + gexc.Message);
                catchExceptionTryOffline(gexc, user, companyId, pwd);
            }
            finally
            {
                // Sent on every outcome, success or failure, so Connectivity subscribers always
                // hear of the attempt.
                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);
            }
        }

        /// <summary>
        /// With mustReset the session is torn down locally without a server logout. Otherwise the
        /// background service, endpoint, authorization and push registration are set up, which
        /// needs UserConfiguration to be loaded.
        /// </summary>
        public Task AfterConnect(bool mustReset = false)
        {
            if (mustReset)
            {
                processDisconnect();
            }
            else
            {
                initConnectionSetup();
                notificationRegistration(UserConfiguration.Company.Code, UserConfiguration.User.Code);
            }

            return Task.CompletedTask;
        }

        public async Task EventAuto()
        {
        }

        /// <summary>
        /// Downloads the settings, applies and persists them, and tells listeners to refresh
        /// mission list templates. It starts the auto-event timer when that is configured. Without
        /// forceModelUpdate it makes a single attempt and rethrows any failure. With it, the call
        /// is repeated immediately, with no delay, until it succeeds or fails too often.
        /// </summary>
        public async Task<Configuration> GetSetting(bool forceModelUpdate = false)
        {
            int maxRetry = 10;
            int retry = 0;
            bool loopGetSettings = true;
            if (!forceModelUpdate)
            {
                loopGetSettings = false;
            }
            Configuration config = null;
            // The connectivity check sits outside the loop, so being offline throws at once even
            // when retries are enabled.
            checkConnectivity();

            do
            {
                try
                {
                    refreshTokenIfNecessary();
                    config = await this.Service.DataSettingsAsync();
                    UserConfigurationService.UpdateSettings(config);
                    // Cleared right after the server call. If applying or saving the result
                    // throws, the catches below see loopGetSettings false and rethrow instead of
                    // calling the server again.
                    loopGetSettings = false;
                    var configSerialized = JsonConvert.SerializeObject(UserConfiguration);
                    SecureStorage.SetAsync(PrefKey_UserConfiguration, configSerialized).ConfigureAwait(false).GetAwaiter().GetResult();

                    // Template listeners are notified on every successful load, forced or not; the
                    // model update message below goes out only on a forced refresh.
                    MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.MissionsListTemplateUpdate);
                    if (forceModelUpdate)
                    {
                        MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.MissionsListModelUpdate);
                    }

                    if (UserConfiguration.EventAutoConfiguration != null)
                    {
                        // The background service is handed the interval from the newly loaded
                        // settings.
                        var srv = IPlatformApplication.Current.Services.GetService<IBackgroundService>();
                        srv.StartEventAuto(UserConfiguration.EventAutoConfiguration.TimeLapseTriggering);
                    }

                    LoggerService.Instance.LogList.Add("GetSetting - Ok");
                }
                catch (DorvaLin.Models.Exceptions.SwaggerException swg)
                {
                    // Every failure counts toward the 10 retries while forceModelUpdate is true.
                    retry++;
                    // With maxRetry 10, the eleventh failure raises retry to 11 and stops the
                    // loop, so at most 11 calls are made.
                    if (retry > maxRetry)
                    {
                        loopGetSettings = false;
                    }
                    XDebug.WriteLine($"GetSetting unsuccessful. We need the user to connect " + swg.Message);
                    LoggerService.Instance.LogList.Add($"GetSetting S- {swg.StatusCode}-{swg.Message}");
                    if (!loopGetSettings)
                    {
                        throw swg;
                    }
                }
                catch (WebException web)
                {
                    XDebug.WriteLine("GetSetting unsuccessful. We need the user to connect " + web.Message);
                    LoggerService.Instance.LogList.Add($"GetSetting W- " + web.Message);
                    if (!loopGetSettings || ++retry > maxRetry)
                    {
                        throw web;
                    }
                }
                catch (Exception exc)
                {
                    XDebug.WriteLine("GetSetting unsuccessful. Core Error found. We need the user to connect " + exc.Message);
                    LoggerService.Instance.LogList.Add($"GetSetting E- " + exc.Message);
                    if (!loopGetSettings || ++retry > maxRetry)
                    {
                        throw exc;
                    }
                }

            } while (loopGetSettings);

            return config;
        }

        #endregion Credentials Management

        #region Data Services

        /// <summary>
        /// Asks the server only for changes since LastSyncTimestamp and lets the missions view
        /// model react to them before the wrap is returned. Errors, including being offline, reach
        /// the caller.
        /// </summary>
        public async Task<MissionWrap> GetMissions()
        {
            checkConnectivity();
            refreshTokenIfNecessary();

            var res = await this.Service.DataMissionsAsync(LastSyncTimestamp);

            // The view model sees the missions before _updateMission stores them, so it acts on
            // exactly what the server returned.
            ViewModelLocator.Instance.MissionsViewModel.AutoEventOnReceivedMission(res.Missions);
            return res; 
            
        }

        /// <summary>
        /// Posts all picture-free events in one request and returns the server's answer unchanged.
        /// Deciding which events count as sent is left to processSendMissionEvents.
        /// </summary>
        public async Task<EventResponseWrapper> PostMissionEvents(List<MissionEvent> MissionsEvents)
        {
            var StartingDateTime = DateTime.MinValue;
            var EndingDateTime = DateTime.MinValue;
            XDebug.WriteLine("PostMissionEvents START");
            checkConnectivity();
            refreshTokenIfNecessary(); 

            MissionEventsRequestWrap submission = new MissionEventsRequestWrap();

            submission.MissionEvents = MissionsEvents;
            StartingDateTime = DateTime.Now;
            // Any exception, including an HTTP error, propagates to the caller with nothing marked
            // as sent.
            EventResponseWrapper resResult = await this.Service.DataMissioneventsPostAsync(submission);

            EndingDateTime = DateTime.Now;
            LoggerService.Instance.Log($"MissionEvents - res:{resResult}");
            MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);

            return resResult;
        }

        /// <summary>
        /// Posts events one request each, with their pictures attached. Each acknowledged event is
        /// marked as sent in Preferences and the database, and its mission is closed when the event
        /// code ends missions. An unacknowledged event is logged and skipped. An exception stops
        /// the loop, is tracked and yields false, so true means no exception, not that every event
        /// was accepted.
        /// </summary>
        public async Task<bool> PostMissionEventsWithPictures(List<MissionEventApp> missionEventsApp, MissionManager? misman = null)
        {
            // idx runs across all events and keys of this call, so every file name is unique
            // within it. Two pictures of a first event get indexes 0 and 1, and the first picture
            // of the next event gets 2.
            int idx = 0;
            Dictionary<string, string>? dicoDebug = null;
            checkConnectivity();
            var StartingDateTime = DateTime.MinValue;
            var EndingDateTime = DateTime.MinValue;
            try
            {
                refreshTokenIfNecessary();

                foreach (var missevt in missionEventsApp)
                {
                    // Send the object as an array only
                    List<XImage?> lstImg = new List<XImage>();
                    foreach (var oneKey in missevt.DataByteDictionary.Keys)
                    {
                        missevt.DataByteDictionary[oneKey]?.ForEach(onePicture =>
                        {
                            // Pictures without bytes are still sent, but their names are collected
                            // and reported once in the finally block.
                            if(onePicture.Bytes == null)
                            {
                                if(dicoDebug == null)
                                {
                                    dicoDebug = new Dictionary<string, string>();
                                }
                                dicoDebug.Add($"File_{idx}", $"Evt_{onePicture.Name}_{missevt.MissionId}_{missevt.Id}_{idx}.{onePicture.DocumentExtension}");
                            }
                            // Each picture becomes an XImage named after its dictionary key. Its
                            // file name is built from picture name, mission Id, event Id and idx.
                            lstImg.Add(new XImage() { Filename = $"Evt_{onePicture.Name}_{missevt.MissionId}_{missevt.Id}_{idx}.{onePicture.DocumentExtension}", Bytes = onePicture.Bytes, Name = oneKey });
                            idx++;
                        });
                    }
                    StartingDateTime = DateTime.Now;
                    EventResponseWrapper postSuccess = await Service.DataMissioneventPostAsync(missevt, lstImg);
                    EndingDateTime = DateTime.Now;

                    LoggerService.Instance.Log($"MissionEvent - res:{postSuccess}");

                    if (postSuccess != null)
                    {
                        // An event counts as acknowledged when the server answers TaskResult true
                        // with no id list, or when the id list contains this event's Id.
                        if (postSuccess.TaskResult && postSuccess.EventIds == null || postSuccess.EventIds != null && postSuccess.EventIds.Contains(missevt.Id))
                        {
                            if (postSuccess.TaskResult && postSuccess.EventIds == null)
                            {
                                // Present for prior version 1.4 only
                                string apiVersion = await Service.ApiVersionAsync(string.Empty);

                                if (apiVersion.CompareTo("1.4.0.0") < 0)
                                {
                                    XDebug.WriteLine($"La version '{apiVersion}' est ancienne, la réponse est donc normale");
                                }
                                else
                                {
                                    XDebug.WriteLine($"La version '{apiVersion}' est récente, la réponse aurait dû avoir la nouvelle réponse. on log une erreur");
                                    var props = new Dictionary<string, string>
                                        {
                                            {"UserCode", UserConfiguration.User.Code},
                                            {"CompanyCode", UserConfiguration.Company.Code},
                                            { "MissionEventId", missevt.Id.ToString()},
                                            { "MissionId", missevt.MissionId.ToString()},
                                            { "EventCodes", missevt.EventCode},
                                            {"TaskResult", postSuccess.TaskResult.ToString()},
                                            {"TargetService", Service.BaseUrl},
                                        };
                                    AnalyticsService.Instance.TrackError(new GenericException("MissionEvent unexpected response", "The expected response should have been the EventId, but it's just TaskResult=True... Why?"), props);
                                }
                            }
                            // The preference flag is set before the database update. If that
                            // update fails, the next send pass still finds the flag and does not
                            // post the event again.
                            Preferences.Set($"{PrefKey_MissionEventSent}_{missevt.Id}_{missevt.MissionId}", true);

                            missevt.Status = EMissionEventStatus.Sent;
                            await _databaseService.UpdateMissionEvent(missevt, UserConfiguration);
                            updateMissionEnded(misman, missevt);
                            continue;

                        }

                    }
                    LoggerService.Instance.Log($"MissionEvent - Resultat NOK. skip:{postSuccess != null}");
                }

                return (true);
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                XDebug.WriteLine($"PostMissionEventsWithPictures unsuccessful. We need the user to connect " + swg.Message);

                LoggerService.Instance.Log($"MissionEvent S- {swg.StatusCode}-{swg.Message}");
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };

                AnalyticsService.Instance.TrackError(swg, props);
                return false;
            }
            catch (WebException web)
            {
                XDebug.WriteLine("PostMissionEventsWithPictures unsuccessful. We need the user to connect " + web.Message);
                LoggerService.Instance.Log($"MissionEvent W- " + web.Message);
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };
                AnalyticsService.Instance.TrackError(web, props);
                return false;
            }
            catch (Exception exc)
            {
                XDebug.WriteLine("PostMissionEventsWithPictures unsuccessful. Core Error found. We need the user to connect " + exc.Message);
                LoggerService.Instance.Log($"MissionEvent E- " + exc.Message);
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };
                AnalyticsService.Instance.TrackError(exc, props);
                return false;
            }
            finally
            {
                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);

                if(dicoDebug != null)
                {
                    AnalyticsService.Instance.TrackError(new GenericException("DataByte null found", "PostMissionEventsWithPictures has seen images with 0 byte."), dicoDebug);
                }
            }
        }

        public Task<bool> DeleteMissions(List<MissionEvent> MissionsEvents)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Sends the given locations in one request and returns the server's boolean, which
        /// ProcessLocations uses to decide whether the stored locations may be archived.
        /// </summary>
        public async Task<bool> PostPositions(List<DorvaLin.Models.Metiers.Missions.Location> LocationList)
        {
            checkConnectivity();
            refreshTokenIfNecessary();

            LocationsRequestWrap subLocationWrView = new LocationsRequestWrap();
            subLocationWrView.LocationsList = LocationList;

            bool resResult = await this.Service.DataPositionsAsync(subLocationWrView);
            LoggerService.Instance.Log($"Positions - {resResult}");

            MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);

            return resResult;
        }

        /// <summary>
        /// Fetches the ZaldaZaConfiguration and keeps it as the only ExternalCredentials entry for
        /// its provider, then persists both the list and the configuration. Failures are logged and
        /// rethrown; Connect catches them, so a login never fails on this step.
        /// </summary>
        public async Task<bool> EcmrGetSetting()
        {
            checkConnectivity();
            try
            {
                refreshTokenIfNecessary();
                ZaldaZaConfiguration = await this.Service.EcmrSettingsAsync();

                if (ExternalCredentials.Any(ec => ec.Provider == ZaldaZaConfiguration.Provider))
                {
                    // Any older entry for the same provider is dropped first, so refetching
                    // replaces rather than duplicates it.
                    ExternalCredentials.RemoveAll(ec => ec.Provider == ZaldaZaConfiguration.Provider);
                }

                // A configuration without Provider is kept in ZaldaZaConfiguration but not added
                // to the list.
                if (ZaldaZaConfiguration.Provider != null)
                {
                    ExternalCredentials.Add(ZaldaZaConfiguration);
                }

                // The list and the configuration are stored under separate keys, matching what
                // readStoredUserConfiguration reads back.
                string settingSerialized = JsonConvert.SerializeObject(ExternalCredentials);
                await SecureStorage.SetAsync(PrefKey_ExternalCreds, settingSerialized);

                settingSerialized = JsonConvert.SerializeObject(ZaldaZaConfiguration);
                await SecureStorage.SetAsync(PrefKey_ZaldaZaCreds, settingSerialized);
                LoggerService.Instance.LogList.Add("EcmrGetSetting - Ok");
                return true;
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                XDebug.WriteLine($"EcmrGetSetting unsuccessful. We need the user to connect " + swg.Message);
                LoggerService.Instance.LogList.Add($"EcmrGetSetting S- {swg.StatusCode}-{swg.Message}");
                throw swg;
            }
            catch (WebException web)
            {
                XDebug.WriteLine("EcmrGetSetting unsuccessful. We need the user to connect " + web.Message);
                LoggerService.Instance.LogList.Add($"EcmrGetSetting W- " + web.Message);
                throw web;
            }
            catch (Exception exc)
            {
                XDebug.WriteLine("EcmrGetSetting unsuccessful. Core Error found. We need the user to connect " + exc.Message);
                LoggerService.Instance.LogList.Add($"EcmrGetSetting E- " + exc.Message);
                throw exc;
            }
        }

        /// <summary>
        /// Posts picture-free scan events in one request and returns the answer; which events
        /// become sent is decided in processSendScanEvents.
        /// </summary>
        public async Task<EventResponseWrapper> PostScanEvents(List<ScanEvent> scanEvents)
        {
            checkConnectivity();
            refreshTokenIfNecessary();

            ScanEventsRequestWrap submission = new ScanEventsRequestWrap();
            submission.ScanEvents = scanEvents;

            var resResult = await this.Service.DataScaneventsPostAsync(submission);
            string evtids = string.Empty;
            resResult.EventIds.ForEach(d => { evtids += $"'{d}',"; });
            LoggerService.Instance.LogList.Add($"ScanEvents - {resResult}");
            
            MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);

            return resResult;
        }

        /// <summary>
        /// Posts scan events one request each with their pictures and marks acknowledged ones as
        /// sent. The acceptance test matches the mission path, but there is no API version check
        /// here. Like the mission variant, it returns false only when an exception stops it.
        /// </summary>
        public async Task<bool> PostScanEventsWithPictures(List<ScanEventApp> scanEventsApp)
        {
            int idx = 0;
            checkConnectivity();
            try
            {
                refreshTokenIfNecessary();

                foreach (var scanevt in scanEventsApp)
                {
                    // Send the object as an array only
                    List<XImage?> lstImg = new List<XImage>();
                    foreach (var oneKey in scanevt.DataByteDictionary.Keys)
                    {
                        scanevt.DataByteDictionary[oneKey]?.ForEach(onePicture =>
                        {
                            // The file name has no event Id, only the mission Id and the running
                            // idx shared across the call.
                            lstImg.Add(new XImage() { Filename = $"Evt_{onePicture.Name}_{scanevt.MissionId}_{idx}.{onePicture.DocumentExtension}", Bytes = onePicture.Bytes, Name = oneKey });
                            idx++;
                        });
                    }
                    EventResponseWrapper postSuccess = await this.Service.DataScaneventPostAsync(scanevt, lstImg);
                    LoggerService.Instance.Log($"ScanEvent - {postSuccess}");

                    if (postSuccess != null)
                    {
                        if (postSuccess.TaskResult && postSuccess.EventIds == null || postSuccess.EventIds != null && postSuccess.EventIds.Contains(scanevt.Id))
                        {
                            // The preference flag is written first, so later passes skip this
                            // event even if the database steps below fail.
                            Preferences.Set($"{PrefKey_ScanEventSent}_{scanevt.Id}", true);
                            await _databaseService.DeleteScanEvent(scanevt, UserConfiguration);
                            scanevt.Status = EScanEventStatus.Sent;

                            await _databaseService.UpdateScanEvent(scanevt, UserConfiguration);
                        }

                    }

                }
                return true;
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                XDebug.WriteLine($"PostMissionEventsWithPictures unsuccessful. We need the user to connect " + swg.Message);

                LoggerService.Instance.Log($"MissionEvent S- {swg.StatusCode}-{swg.Message}");
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };

                AnalyticsService.Instance.TrackError(swg, props);
                return false;
            }
            catch (WebException web)
            {
                XDebug.WriteLine("PostMissionEventsWithPictures unsuccessful. We need the user to connect " + web.Message);
                LoggerService.Instance.Log($"MissionEvent W- " + web.Message);
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };
                AnalyticsService.Instance.TrackError(web, props);
                return false;
            }
            catch (Exception exc)
            {
                XDebug.WriteLine("PostMissionEventsWithPictures unsuccessful. Core Error found. We need the user to connect " + exc.Message);
                LoggerService.Instance.Log($"MissionEvent E- " + exc.Message);
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };
                AnalyticsService.Instance.TrackError(exc, props);
                return false; 
            }
            finally
            {
                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);
            }
        }

        /// <summary>
        /// Downloads each security document of the third party in order, passing the modified date
        /// of the local copy when one is known. Non-null results are stored under the ThirdParty
        /// type. Errors are logged and tracked but not rethrown, and the first failing document
        /// ends the loop; only the connectivity check outside the try reaches the caller.
        /// </summary>
        public async Task GetDocuments(ThirdPartyApp party, List<DocumentMedia>? lstKnownDocuments = null)
        {
            checkConnectivity();
            try
            {
                refreshTokenIfNecessary();
                int cpt = 0;

                while (cpt < party.SecurityDocumentIds.Count)
                {
                    string docId = party.SecurityDocumentIds[cpt];
                    DateTime? lastModifDate = null; ;
                    if (lstKnownDocuments != null)
                    {
                        // A document with no known local copy sends null as its date.
                        lastModifDate = lstKnownDocuments?.FirstOrDefault(doc => doc.Id == docId)?.ModifiedDate;
                    }

                    DocumentMedia docMedia = await this.Service.DataDocumentsAsync(docId, lastModifDate);

                    if (docMedia != null)
                    {
                        await _databaseService.AddDocumentIfNotExists(UserConfiguration, docMedia, "ThirdParty", docId);
                    }
                    else
                    {
                        LoggerService.Instance.LogList.Add($"GetDocuments");
                        XDebug.WriteLine("GetDocuments - Result Null");
                    }
                    cpt++;
                }
                LoggerService.Instance.LogList.Add($"GetDocuments");
                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                XDebug.WriteLine("GetDocuments unsuccessful. SwaggerException - " + swg.Message);
                LoggerService.Instance.LogList.Add($"GetDocuments S- {swg.StatusCode}-{swg.Message}");
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };
                AnalyticsService.Instance.TrackError(swg, props);
            }
            catch (Exception exc)
            {
                XDebug.WriteLine("GetDocuments unsuccessful. Exception - " + exc.Message);
                LoggerService.Instance.LogList.Add("GetDocuments unsuccessful. Exception - " + exc.Message);
                var props = new Dictionary<string, string>
                {
                    {"UserCode", UserConfiguration.User.Code},
                    {"CompanyCode", UserConfiguration.Company.Code},
                };
                AnalyticsService.Instance.TrackError(exc, props);
            }

        }

        #endregion Data Services

        #region Private Methods

        /// <summary>
        /// Puts the app version and a model, OS version and platform description into
        /// Service.HeaderLists.
        /// </summary>
        private void setHeaderXUserDeviceInfos()
        {
            string DeviceModel = DeviceInfo.Model;

            Service.HeaderLists.Add(new KeyValuePair<string, string>("X-Version", VersionTracking.CurrentVersion));
            Service.HeaderLists.Add(new KeyValuePair<string, string>("X-Device", $"{DeviceModel.Normalize()} - {DeviceInfo.Version} - {DeviceInfo.Platform}"));
        }

        /// <summary>
        /// Ends the local session: it deregisters push, stops the background service and drops
        /// every cached model, without contacting the auth endpoint. Disconnect adds the server
        /// logout around it.
        /// </summary>
        private void processDisconnect()
        {
            XDebug.WriteLine("_notificationRegistrationService.UpdateRegistration -> reseting");
            LoggerService.Instance.Log($"Notification->Reset");
            // Done off the main thread before the logout goes on, while the token is still valid; a failed
            // delete (offline) doesn't stop the rest.
            try
            {
                Task.Run(_notificationRegistrationService.DeregisterDeviceAsync).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                XDebug.WriteLine("DeregisterDeviceAsync failed : " + e.Message);
            }
            var srv = IPlatformApplication.Current.Services.GetService<IBackgroundService>();
            srv.Stop();

            clearContext();
        }

        /// <summary>
        /// The lists are emptied before being set to null, so any other object still holding the
        /// same list instance sees it empty as well.
        /// </summary>
        private void clearContext()
        {
            ViewModelLocator.Instance.ClearViewModels();
            UserConfiguration = null;

            if (Missions != null)
            {
                Missions.Clear();
            }

            Missions = null;

            if (Trips != null)
            {
                Trips.Clear();
            }

            Trips = null;

            if (Orders != null)
            {
                Orders.Clear();
            }

            Orders = null;
            SelectedMission = null;
            SelectedTransportationOrder = null;
            SelectedTrip = null;
        }

        /// <summary>
        /// Being offline throws a GenericException with localized texts; Connect depends on that
        /// type to route to offline login.
        /// </summary>
        private void checkConnectivity()
        {
            if (!Connectivity.NetworkAccess.IsConnected())
            {
                throw new GenericException(LocalizationResourceManager.Instance["Network_NoNetwork_Title"], LocalizationResourceManager.Instance["Network_NoNetwork_Message"]); 
            }
        }

        private void onConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            IsNetworkConnected = e.NetworkAccess.IsConnected();
        }

        /// <summary>
        /// Starts the background service and, when configured, its auto-event timer. It switches
        /// Service to a stored direct endpoint if there is one and applies the current access
        /// token, possibly null, to both clients.
        /// </summary>
        private void initConnectionSetup()
        {
            var srv = IPlatformApplication.Current.Services.GetService<IBackgroundService>();
            srv.Start();
            if (UserConfiguration != null && UserConfiguration.EventAutoConfiguration != null && UserConfiguration.EventAutoConfiguration != null)
            {
                srv.StartEventAuto(UserConfiguration.EventAutoConfiguration.TimeLapseTriggering);
            }

            // The direct endpoint replaces the gateway URL only when one was stored; otherwise
            // BaseUrl keeps the value set by SetFrontGateway.
            string? DirectURL = SecureStorage.GetAsync(PrefKey_DirectEndPoint).ConfigureAwait(false).GetAwaiter().GetResult();

            if (DirectURL != null)
            {
                Service.BaseUrl = DirectURL;
            }

            Service.SetAuthorization(TokenService.Token?.AccessToken);
            NotificationService.SetAuthorization(TokenService.Token?.AccessToken);
        }

        /// <summary>
        /// Builds the single selectable gateway, taking its URL from the DORVALIN_GATEWAY_URL
        /// environment variable or a built-in default. readStoredOrDefaultFrontGateway falls back
        /// to this entry at index 0.
        /// </summary>
        private void initFrontGateways()
        {
            FrontGateways.Clear();
            FrontGateways.Add(
                new GatewayApp()
                {
                    Label = "Gateway Production",
                    Url = Environment.GetEnvironmentVariable("DORVALIN_GATEWAY_URL") ?? "https://gateway.example/"
                });
        }

        /// <summary>
        /// Deregistration and registration are chained with ContinueWith and not awaited. With
        /// default options the registration runs even if deregistration failed.
        /// </summary>
        private void notificationRegistration(string Company, string User)
        {
            LoggerService.Instance.Log($"Notification: '{Company}' '{User}'");
            _notificationRegistrationService.DeregisterDeviceAsync().ContinueWith(_ => _notificationRegistrationService.RegisterDevice(User, Company));
        }

        /// <summary>
        /// Saves the credentials that refreshToken later reads back, and tags AppCenter with
        /// user@company.
        /// </summary>
        private void setLoginPreferences(string user, string companyId, string pwd)
        {
            SecureStorage.SetAsync(PrefKey_Username, user).ConfigureAwait(false).GetAwaiter().GetResult();
            SecureStorage.SetAsync(PrefKey_CompanyId, companyId).ConfigureAwait(false).GetAwaiter().GetResult();
            SecureStorage.SetAsync(PrefKey_password, pwd).ConfigureAwait(false).GetAwaiter().GetResult();
            AppCenter.SetUserId(user + "@" + companyId); // AppCenter tracking - User User Code + Company Code            
        }

        /// <summary>
        /// Lets a user in without the server only when the credentials rebuild the stored last
        /// valid login and a stored UserConfiguration can be read. It then runs the same setup as
        /// an online login. It returns false otherwise, leaving the caller to rethrow the original
        /// error.
        /// </summary>
        private bool offlineConnect(string user, string companyId, string pwd)
        {
            if (storedLoginCompare(user, companyId, pwd))
            {
                // The credentials are stored again as for an online login, so refreshToken can use
                // them once the network is back.
                setLoginPreferences(user, companyId, pwd);
                // The stored configuration is read back because clearContext nulls the in-memory
                // one on disconnect.
                readStoredUserConfiguration().ConfigureAwait(false).GetAwaiter().GetResult();
                if (UserConfiguration != null)
                {
                    initConnectionSetup();
                    notificationRegistration(UserConfiguration.Company.Code, UserConfiguration.User.Code);
                    return true;
                }
                return false;
            }
            return false;
        }

        private bool storedLoginCompare(string user, string companyId, string pwd)
        {
            var needToTry = $"{user}@{companyId}@{pwd}";

            // With no stored login GetAsync yields null, which never equals the built string.
            // Offline login is therefore refused until one online login has succeeded.
            var StoredLogin = SecureStorage.GetAsync(lastValidLoginSecuredKey).ConfigureAwait(false).GetAwaiter().GetResult();

            return needToTry == StoredLogin;
        }

        /// <summary>
        /// Reports the failure, then returns normally if offline login works, which makes Connect
        /// complete as a success for its caller. Otherwise the original exception is rethrown, or
        /// the newer one if the offline attempt itself threw.
        /// </summary>
        private void catchExceptionTryOffline(Exception exception, string user, string companyId, string pwd)
        {
            var props =
                new Dictionary<string, string>
                {
                    {"ExceptionType", exception.GetType().Name},
                    {"UserCode", user},
                    { "CompanyCode", companyId },
                };
            AnalyticsService.Instance.TrackError(exception, props);

            try
            {
                if (offlineConnect(user, companyId, pwd))
                {
                    return;
                }

            }
            catch (Exception exc)
            {
                XDebug.WriteLine("Found another error while Offline Login : " + exc.Message);
                throw exc;
            }
            throw exception;
        }

        /// <summary>
        /// The token is renewed only when it is missing or past its ExpirationDate compared with
        /// local time. The optional arguments pass straight to refreshToken.
        /// </summary>
        private void refreshTokenIfNecessary(string? username = null, string? paswd = null, bool disconnectOnFailure = false)
        {
            if (TokenService.Token == null || DateTime.Now > TokenService.Token.ExpirationDate)
            {
                refreshToken(username, paswd, disconnectOnFailure);
            }
        }

        /// <summary>
        /// Authenticates with the given or stored credentials and, on success, saves the token and
        /// applies it to both clients. An empty token either broadcasts a Disconnect message with a
        /// localized reason, when disconnectOnFailure is set, or throws a GenericException.
        /// Timeouts and Swagger errors are only logged, so callers carry on with the old token.
        /// </summary>
        private void refreshToken(string? username = null, string? paswd = null, bool disconnectOnFailure = false)
        {
            if (username == null)
            {
                // Defaults to user@company from the current configuration, the same form Connect
                // uses.
                username = UserConfiguration?.User.Code + "@" + UserConfiguration?.Company.Code;
            }

            if (paswd == null)
            {
                paswd = SecureStorage.GetAsync(PrefKey_password).ConfigureAwait(false).GetAwaiter().GetResult();
            }

            if (String.IsNullOrEmpty(username))
            {
                throw new GenericException("Authenticate", "No credentials were given.");
            }
            try
            {
                // Blocks on the async authentication; the resulting token is read from
                // TokenService right after.
                TokenService.AuthenticateUserAsync(username, paswd).ConfigureAwait(false).GetAwaiter().GetResult();

                if ((TokenService.Token == null || String.IsNullOrEmpty(TokenService.Token.AccessToken)))
                {
                    if (disconnectOnFailure)
                    {
                        MessagingCenter.Send<IMobileTaskService, string>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Disconnect, App.GetStringResource("ConsumerService_GetToken_UnableReconnect"));
                    }
                    else
                    {
                        throw new GenericException("Authentication failed", App.GetStringResource("ConsumerService_GetToken_InvalidGrant"));
                    }
                }
                else
                {
                    // Only a non-empty token is saved and applied, so a failed renewal never
                    // overwrites the stored token.
                    updateServicesTokens(username);
                }
            }
            catch (TaskCanceledException tce)
            {
                LoggerService.Instance.LogList.Add($"refreshToken - {tce.Message} --- {tce.InnerException}");
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                LoggerService.Instance.LogList.Add($"refreshToken - {swg.StatusCode}-{swg.Message}");
            }
            catch (Exception exc)
            {
                throw (exc);
            }
        }

        /// <summary>
        /// Stores a mission wrap in the database, stamps the sync, reloads the in-memory lists and
        /// announces the update. Without a wrap it fetches one from the server and passes
        /// deleteObsoleteMissions true to the database; a wrap handed in is only added. A 401
        /// renews the token, sending a Disconnect message if that fails, and retries once.
        /// </summary>
        private async Task _updateMission(bool tryAgain = true, MissionWrap? missionsWrap = null)
        {
            bool deleteObsoleteMissions = false;
            LoggerService.Instance.LogList.Add($"MobileConsumerService - UpdateMissions");

            try
            {
                if (missionsWrap == null)
                {
                    deleteObsoleteMissions = true;
                    missionsWrap = await GetMissions();
                }

                if (missionsWrap != null)
                {

                    await _databaseService.AddMissionWrap(missionsWrap, UserConfiguration, deleteObsoleteMissions);

                    // The sync stamp is set only after the wrap was stored.
                    setSyncUpdate();

                    // Reloading makes Missions, Trips and Orders reflect the database before
                    // listeners get MissionsDataUpdate.
                    await Load();

                    MessagingCenter.Send<IMobileTaskService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.MissionsDataUpdate);


                }
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException swg)
            {
                LoggerService.Instance.LogList.Add($"GetMission - {swg.StatusCode}-{swg.Message}");
                if (swg.StatusCode == 401)
                {
                    refreshToken(null, null, true);
                    // tryAgain is false on the retry, so a second 401 ends here instead of
                    // recursing again. The retry always fetches from the server, since no wrap is
                    // passed.
                    if (tryAgain)
                    {
                        await _updateMission(false);
                    }
                }

                // Status 200 here means the response body could not be read; it is tracked with
                // any inner exception details. Other statuses are only logged.
                if (swg.StatusCode == 200)
                {
                    var props = new Dictionary<string, string>
                    {
                        { "UserCode", UserConfiguration.User.Code},
                        { "CompanyCode", UserConfiguration.Company.Code }
                    };
                    LoggerService.Instance.LogList.Add($"UpdateMissions-SwaggerException {swg.StatusCode} - {swg.Message} - Inner:{swg.InnerException?.Message}");
                    if (swg.InnerException != null)
                    {
                        props.Add("InnerExceptionType", swg.InnerException.GetType().Name);
                        props.Add("InnerExceptionMessage", swg.InnerException.Message);
                    }
                    AnalyticsService.Instance.TrackError(swg, props);
                }
            }
            catch (OperationCanceledException oce)
            {
                // Cancellation passes through unchanged; every other error is wrapped in a
                // GenericException with its message.
                throw (oce);
            }
            catch (Exception e)
            {
                LoggerService.Instance.LogList.Add($"UpdateMissions Error - {e.Message}");
                throw new GenericException("Echec de connexion", e.Message);
            }
            finally
            {
                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.Connectivity);
            }
        }

        /// <summary>
        /// Persists the token as JSON under the key SetFrontGateway reads back, applies it to both
        /// clients and registers the device for push again.
        /// </summary>
        private void updateServicesTokens(string username)
        {
            LoggerService.Instance.LogList.Add($"Token Refreshed");
            SecureStorage.SetAsync(PrefKey_AccessToken, JsonConvert.SerializeObject(TokenService.Token)).ConfigureAwait(false).GetAwaiter().GetResult();

            Service.SetAuthorization(TokenService.Token.AccessToken);
            NotificationService.SetAuthorization(TokenService.Token.AccessToken);
            _notificationRegistrationService.RegisterDevice();
        }

        private void setSyncUpdate(bool reset = false)
        {
            reset = true;
            if (reset)
            {
                // The stored date is removed and the timestamp zeroed, so the next GetMissions
                // asks from timestamp 0.
                Preferences.Remove(PrefKey_LastSyncDate);
                LastSyncTimestamp = 0;

            }
            else
            {
                LastSyncTimestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                Preferences.Set(PrefKey_LastSyncDate, LastSyncTimestamp);
            }
        }

        /// <summary>
        /// Each stored value replaces the in-memory one only when present; missing keys leave the
        /// current values untouched.
        /// </summary>
        private async Task readStoredUserConfiguration()
        {
            string cystringsource = SecureStorage.GetAsync(PrefKey_UserConfiguration).ConfigureAwait(false).GetAwaiter().GetResult();
            if (cystringsource != null)
            {
                UserConfiguration = JsonConvert.DeserializeObject<UserConfiguration>(cystringsource);
            }

            string ECsource = await SecureStorage.GetAsync(PrefKey_ExternalCreds);
            if (ECsource != null)
            {
                ExternalCredentials = JsonConvert.DeserializeObject<List<ExternalCredential>>(ECsource);
            }
            string TFsource = await SecureStorage.GetAsync(PrefKey_ZaldaZaCreds);
            if (TFsource != null)
            {
                ZaldaZaConfiguration = JsonConvert.DeserializeObject<ZaldaZaConfiguration>(TFsource);
            }
        }

        /// <summary>
        /// Uses the gateway saved by SetFrontGateway with store set, else the first built-in one,
        /// and builds the clients for it without saving.
        /// </summary>
        private void readStoredOrDefaultFrontGateway()
        {
            string gwstringsource = SecureStorage.GetAsync(PrefKey_FrontGateway).ConfigureAwait(false).GetAwaiter().GetResult();
            GatewayApp? gwStored;
            if (gwstringsource != null)
            {
                gwStored = JsonConvert.DeserializeObject<GatewayApp>(gwstringsource);
            }
            else
            {
                // With nothing stored the first built-in gateway is used, so FrontGateways must
                // not be empty.
                gwStored = FrontGateways[0];
            }
            SetFrontGateway(gwStored);
        }

        /// <summary>
        /// Runs one pass over stored mission events. By default it picks unsent ones; with
        /// sendAlreadySent it picks those already marked sent. Picture-free events go out in one
        /// batch, or one by one with sendSeparately, and events with pictures go through
        /// PostMissionEventsWithPictures. Errors are tracked, not rethrown, and MissionEventsUpdate
        /// is always broadcast at the end.
        /// </summary>
        private async Task processSendMissionEvents(bool sendAlreadySent = false, bool sendSeparately = false)
        {
            bool resetLastProcessEvent = true;
            try
            {
                // A pass skipped here must not clear the running pass's entry, so
                // resetLastProcessEvent turns false before returning.
                if (skipSendBecausePending("Mission"))
                {
                    resetLastProcessEvent = false;
                    return;
                }
                var missionEvents = new List<MissionEvent>();
                var missionEventsWithFiles = new List<MissionEventApp>();

                var StoredMissionEventApps = await _databaseService.GetMissionEvents(UserConfiguration);
                // The manager is created once per pass and handed to every marking step that may
                // close a mission.
                MissionManager misman = new MissionManager(UserConfiguration.User.Code, UserConfiguration.Company.Code);

                bool hasBeenSent = false;
                foreach (var missionEventApp in StoredMissionEventApps)
                {
                    // The two branches are exclusive: a normal pass takes every status except
                    // Sent, and a resend pass takes only Sent.
                    if ((!sendAlreadySent && (missionEventApp.Status != EMissionEventStatus.Sent))
                        || sendAlreadySent && (missionEventApp.Status == EMissionEventStatus.Sent))
                    {
                        // Event to be sent
                        var hasPictures = missionEventApp.DataByteDictionary != null && missionEventApp.DataByteDictionary.Count > 0;
                        // A set flag means an earlier post was acknowledged though the database
                        // status wasn't updated. The status is corrected below.
                        hasBeenSent = Preferences.Get($"{PrefKey_MissionEventSent}_{missionEventApp.Id}_{missionEventApp.MissionId}", false);
                        if (hasBeenSent)
                        {
                            var props = new Dictionary<string, string>
                            {
                                { "UserCode", UserConfiguration.User.Code},
                                { "CompanyCode", UserConfiguration.Company.Code },
                                { "MissionEventId", missionEventApp.Id.ToString()},
                                { "MissionId", missionEventApp.MissionId.ToString()},
                                { "HasPictures", hasPictures.ToString() },
                                { "SendingMode", sendAlreadySent?"Resend":"Send" },

                            };
                            AnalyticsService.Instance.TrackError(new GenericException("MissionEvents Already sent", "A MissionEvents flagged as already sent is being processed once again. Attempting update again"), props);
                            missionEventApp.Status = EMissionEventStatus.Sent;
                            await _databaseService.UpdateMissionEvent(missionEventApp, UserConfiguration);
                        }

                        // In a normal pass a flagged event is dropped; in resend mode it is posted
                        // again like any other.
                        if (!hasBeenSent || (hasBeenSent & sendAlreadySent))
                        {
                            if (hasPictures)
                            {
                                missionEventsWithFiles.Add(missionEventApp);
                            }
                            else
                            {
                                missionEvents.Add(missionEventApp);
                            }
                        }
                    }
                }
                if (missionEvents.Count > 0)
                {
                    if (!sendSeparately)
                    {
                        EventResponseWrapper missionEventResponse = new EventResponseWrapper();
                        hasBeenSent = false;

                        missionEventResponse = await PostMissionEvents(missionEvents);
                        // With an id list, only the listed events are marked below. An id-less
                        // TaskResult true is accepted only for old API versions.
                        if (missionEventResponse != null && (missionEventResponse.TaskResult && missionEventResponse.EventIds == null || missionEventResponse.EventIds != null))
                        {
                            if (missionEventResponse.TaskResult && missionEventResponse.EventIds == null)
                            {
                                // Present for prior version 1.4 only
                                string apiVersion = await Service.ApiVersionAsync(string.Empty);

                                if (apiVersion.CompareTo("1.4.0.0") <= 0)
                                {
                                    XDebug.WriteLine($"La version '{apiVersion}' est ancienne, la réponse est donc normale");
                                    hasBeenSent = true;
                                }
                                else
                                {
                                    XDebug.WriteLine($"La version '{apiVersion}' est récente, la réponse aurait dû avoir la nouvelle réponse. on log une erreur");
                                    var props = new Dictionary<string, string>
                                        {
                                            {"UserCode", UserConfiguration.User.Code},
                                            {"CompanyCode", UserConfiguration.Company.Code},
                                            {"MissionEventId", String.Join(",",missionEvents.Select(evt => (evt as MissionEventApp).Id).ToList())},
                                            {"MissionId", String.Join(",",missionEvents.Select(evt => (evt as MissionEventApp).MissionId).ToList())},
                                            {"EventCodes", String.Join(",",missionEvents.Select(evt => (evt as MissionEventApp).EventCode).ToList())},
                                            {"TaskResult", missionEventResponse.TaskResult.ToString()},
                                            {"TargetService", Service.BaseUrl},
                                        };
                                    AnalyticsService.Instance.TrackError(new GenericException("MissionEvent unexpected response", "The expected response should have been the EventId, but it's just TaskResult=True... Why?"), props);
                                }
                            }
                            else
                            {
                                hasBeenSent = true;
                            }

                            if (hasBeenSent)
                            {
                                // Events missing from a returned id list are left untouched and
                                // stay unsent for the next pass.
                                missionEvents.ForEach(missEvt =>
                                    {
                                        if (missionEventResponse.EventIds != null && !missionEventResponse.EventIds.Contains((missEvt as MissionEventApp).Id))
                                        {
                                            return;
                                        }
                                        updateMissionEventAsSent(misman, missEvt);
                                    });
                            }
                        }
                    }
                    else
                    {
                        // In separate mode each event is posted alone and marked only if
                        // acknowledged; a failure is tracked per event and does not stop the
                        // others.
                        missionEvents.ForEach(async missEvent =>
                        {
                            try
                            {
                                EventResponseWrapper missionEventResponse = new EventResponseWrapper();
                                missionEventResponse = await PostMissionEvents(new List<MissionEvent>() { (missEvent) });
                                if (missionEventResponse != null)
                                {
                                    if (missionEventResponse.TaskResult && missionEventResponse.EventIds == null || missionEventResponse.EventIds != null && missionEventResponse.EventIds.Contains((missEvent as MissionEventApp).Id))
                                    {
                                        updateMissionEventAsSent(misman, missEvent);
                                    }
                                }
                            }

                            catch (Exception ex)
                            {
                                XDebug.WriteLine($"Exception while sending mission {missEvent.MissionId} - {(missEvent as MissionEventApp).Id}:{ex.Message}");
                                LoggerService.Instance.Log($"Exception while sending mission {missEvent.MissionId} - {(missEvent as MissionEventApp).Id}:{ex.Message} - {ex.Message}");
                                var props = new Dictionary<string, string>
                                        {
                                            {"UserCode", UserConfiguration.User.Code},
                                            {"CompanyCode", UserConfiguration.Company.Code},
                                            {"MissionId", String.Join(",",missEvent.MissionId.ToString())},
                                            {"EventCode", String.Join(",",missEvent.EventCode)},
                                             {"EventId", String.Join(",",(missEvent as MissionEventApp).Id.ToString())},
                                        };
                                AnalyticsService.Instance.TrackError(ex, props);
                            }
                        });
                    }
                }
                // Events with pictures are sent after the batch, using the same MissionManager.
                if (missionEventsWithFiles.Count > 0)
                {
                    await PostMissionEventsWithPictures(missionEventsWithFiles, misman);
                }
            }
            catch (DorvaLin.Models.Exceptions.SwaggerException se)
            {
                // Only status 499 is reported, as a possible timeout; other Swagger errors end the
                // pass without tracking.
                if (se.StatusCode == 499)
                {
                    var props = new Dictionary<string, string>
                            {
                                {"UserCode", UserConfiguration.User.Code},
                                {"CompanyCode", UserConfiguration.Company.Code},
                                {"Cause", "Possible Timeout"},
                            };
                    AnalyticsService.Instance.TrackError(se, props);
                }

            }
            catch (Exception swup)
            {
                XDebug.WriteLine("Exception:" + swup.Message);
                var props = new Dictionary<string, string>
                        {
                            {"UserCode", UserConfiguration.User.Code},
                            {"CompanyCode", UserConfiguration.Company.Code},
                        };
                AnalyticsService.Instance.TrackError(swup, props);
            }
            finally
            {
                if (resetLastProcessEvent)
                {
                    LastProcessEventTriggerTime.Remove("Mission");
                }


                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.MissionEventsUpdate);
            }
        }

        /// <summary>
        /// Uses the same marking order as PostMissionEventsWithPictures: preference flag first,
        /// then status and database, then the end-of-mission check.
        /// </summary>
        private void updateMissionEventAsSent(MissionManager misman, MissionEvent missEvt)
        {
            Preferences.Set($"{PrefKey_MissionEventSent}_{(missEvt as MissionEventApp).Id}_{missEvt.MissionId}", true);
            (missEvt as MissionEventApp).Status = EMissionEventStatus.Sent;
            _databaseService.UpdateMissionEvent((missEvt as MissionEventApp), UserConfiguration);
            updateMissionEnded(misman, missEvt);
        }

        private async Task processPurgeObsoleteMissionEvents()
        {
            await _databaseService.PurgeMissionEvent(UserConfiguration);
        }

        /// <summary>
        /// Check if the last trigger for "mode" was more than 60s from now. Add new date to current pending triggers dct
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private bool skipSendBecausePending(string mode)
        {
            bool skip = false;
            DateTime currentDate;
            // A missing key yields DateTime.MinValue, so the first pass never skips. If a pass
            // started at 10:00:00 UTC is still running at 10:00:45, 10:01:00 is later, so the new
            // pass is skipped. At 10:01:05 the new pass runs and takes over the entry.
            LastProcessEventTriggerTime.TryGetValue(mode, out currentDate);
            if (currentDate.AddSeconds(60) > DateTime.UtcNow)
            {
                LoggerService.Instance.Log("processSendMissionEvents skipped cause already pending");
                skip = true;
            }
            else
            {
                // The current UTC time is stored as this pass's start; the finally blocks of the
                // send methods remove it again.
                LastProcessEventTriggerTime[mode] = DateTime.UtcNow;
            }

            return skip;
        }

        /// <summary>
        /// Closes the mission locally when the event's code is configured with EndOfMission. The
        /// code must exist in UserConfiguration.Events and the mission in Missions; otherwise
        /// nothing changes.
        /// </summary>
        private void updateMissionEnded(MissionManager misman, MissionEvent missEvt)
        {
            var isEndOfMissionTriggered = UserConfiguration.Events.FirstOrDefault(evt => evt.Code == missEvt.EventCode);
            if (isEndOfMissionTriggered != null && isEndOfMissionTriggered.EndOfMission)
            {
                var missionToClose = Missions.FirstOrDefault(missApp => missApp.Id == missEvt.MissionId);
                if (missionToClose != null)
                {
                    missionToClose.SetStatus(true); // Because isEndOfMissionTriggered 
                    misman.Update(missionToClose);
                }
            }
        }

        private Task purgeObsoleteDocuments()
        {
            _databaseService.PurgeDocuments(UserConfiguration);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Collects the codes of every client, load and delivery third party in the loaded Orders.
        /// For each stored third party among them that lists security documents, it downloads the
        /// documents when fewer are stored locally than listed. Otherwise it stamps LastAccess on
        /// the stored ones.
        /// </summary>
        private Task getThirdPartyData()
        {
            ThirdPartyManager thirdMan = new ThirdPartyManager(UserConfiguration.Company.Code);
            var lstTiers = thirdMan.GetAll();

            var lstcodeActiveTiers = new List<string>();

            // Codes are gathered without duplicates: the client first, then each order's load and
            // delivery parties.
            Orders.ForEach(order =>
            {
                if (order.Client != null && !lstcodeActiveTiers.Contains(order.Client.Code))
                {
                    lstcodeActiveTiers.Add(order.Client.Code);
                }

                order.Loads.ForEach(load =>
                {
                    if (load.ThirdParty != null && !lstcodeActiveTiers.Contains(load.ThirdParty.Code))
                    {
                        lstcodeActiveTiers.Add(load.ThirdParty.Code);
                    }
                });

                order.Deliveries.ForEach(delivery =>
                {
                    if (delivery.ThirdParty != null && !lstcodeActiveTiers.Contains(delivery.ThirdParty.Code))
                    {
                        lstcodeActiveTiers.Add(delivery.ThirdParty.Code);
                    }
                });
            });

            lstTiers.ForEach(async tpa =>
            {
                if (lstcodeActiveTiers.Contains(tpa.Code))
                {
                    if (tpa.SecurityDocumentIds != null)
                    {
                        List<DocumentMedia> doclist = await _databaseService.GetDocuments(UserConfiguration, "ThirdParty", tpa.SecurityDocumentIds);
                        // For example, three listed ids with two stored documents downloads again
                        // and passes the two known ones; three stored documents lead to the
                        // LastAccess update.
                        if (doclist.Count == 0 || doclist.Count > 0 && doclist.Count < tpa.SecurityDocumentIds.Count)
                        {
                            if (lstTiers.Count > 0)
                            {
                                if (tpa.SecurityDocumentIds != null)
                                {
                                    await GetDocuments(tpa, doclist);
                                }
                            }
                        }
                        else
                        {
                            doclist.ForEach(async doc =>
                            {
                                doc.LastAccess = DateTime.Now;
                                await _databaseService.UpdateDocument(UserConfiguration, doc, "ThirdParty", doc.Id);
                            });
                        }
                    }
                }
            });

            return Task.CompletedTask;
        }


        /// <summary>
        /// Moves these six keys from plain or legacy secure storage into SecureStorage. The
        /// password, sync date, GCU and sent-event keys are not part of this migration.
        /// </summary>
        private async Task migratePrefsToSecure()
        {
            await migratePrefToSecure(PrefKey_AccessToken);
            await migratePrefToSecure(PrefKey_CompanyId);
            await migratePrefToSecure(PrefKey_Username);

            await migratePrefToSecure(PrefKey_UserConfiguration);

            await migratePrefToSecure(PrefKey_FrontGateway);
            await migratePrefToSecure(PrefKey_DirectEndPoint);

            // Pour toutes ces configuration, on choisit d'écraser systématiquement pour se caler sur le standard fourni dans UserConfigurationServices
            UserConfigurationService.SetMissionDetailTemplate("Standard");
        }

        /// <summary>
        /// A plain preference is copied only when SecureStorage has no value yet, and is then
        /// removed. A non-blank legacy value always overwrites the secure one, and the legacy entry
        /// is removed in every case.
        /// </summary>
        private async Task migratePrefToSecure(string prefKey)
        {
            var token = Preferences.Get(prefKey, string.Empty);
            var secureToken = await SecureStorage.GetAsync(prefKey);
            // An existing secure value wins over the plain preference, which then stays in
            // Preferences.
            if (!string.IsNullOrEmpty(token) && secureToken == null)
            {
                XDebug.WriteLine("Migrating " + prefKey);
                await SecureStorage.SetAsync(prefKey, token);
                Preferences.Remove(prefKey);
            }

            // The legacy store is read and cleared even when the plain preference was just
            // migrated.
            var legacySecureToken = await LegacySecureStorage.GetAsync(prefKey);
            LegacySecureStorage.Remove(prefKey);

            if (!string.IsNullOrWhiteSpace(legacySecureToken))
            {
                await SecureStorage.SetAsync(prefKey, legacySecureToken);
            }
        }

        #endregion Private Methods

        #region Tasking

        /// <summary>
        /// Posts every stored location in one batch on the thread pool and archives them only when
        /// the server returns true. An exception, such as being offline, faults the returned task
        /// and leaves the locations stored.
        /// </summary>
        public Task ProcessLocations()
        {
            return Task.Run(async () =>
            {
                LoggerService.Instance.LogList.Add($"MobileConsumerService - ProcessLocations");
                var locations = new List<DorvaLin.Models.Metiers.Missions.Location>();

                (await _databaseService.GetLocations(UserConfiguration)).ForEach(location =>
                {
                    locations.Add(location);
                });

                if (locations.Count > 0)
                {
                    // Archiving waits for a true result, so a false answer leaves every location
                    // stored for the next run.
                    if (await PostPositions(locations))
                    {
                        LoggerService.Instance.LogList.Add("ProcessLocations - Ok");
                        await _databaseService.DeleteAndArchiveAllLocations(UserConfiguration);
                    }
                }
            });
        }

        /// <summary>
        /// Sends unsent mission events, then purges obsolete ones, on the thread pool.
        /// </summary>
        public Task ProcessMissionEvents()
        {
            return Task.Run(async () =>
            {
                await processSendMissionEvents(false);
                await processPurgeObsoleteMissionEvents();
            });
        }

        /// <summary>
        /// Resends events already marked sent, mission events before scan events, then purges
        /// obsolete mission events.
        /// </summary>
        public Task ProcessSentMissionEvents(bool sendSeparately = false)
        {
            return Task.Run(async () =>
            {
                await processSendMissionEvents(true, sendSeparately);
                await processSendScanEvents(true, sendSeparately);
                await processPurgeObsoleteMissionEvents();
            });
        }

        public Task ProcessScanEvents()
        {
            return Task.Run(async () =>
            {
                await processSendScanEvents(false);
            });
        }

        /// <summary>
        /// With ThreadingTask the purge and download are started in the background and this returns
        /// at once, so their exceptions never reach the caller. Otherwise both are awaited.
        /// </summary>
        public async Task ProcessThirdPartyData()
        {
            if (ThreadingTask)
            {
                _ = Task.Run(async () =>
                {
                    await purgeObsoleteDocuments();
                    await getThirdPartyData();
                });
            }
            else
            {
                await purgeObsoleteDocuments();
                await getThirdPartyData();
            }
        }

        

        /// <summary>
        /// Purges stored missions before updating them; with ThreadingTask both steps run in the
        /// background and the call returns immediately.
        /// </summary>
        public async Task UpdateMissions(MissionWrap? newMissions = null)
        {
            if (ThreadingTask)
            {
                _ = Task.Run(async () =>
                {
                    await _databaseService.PurgeMissions(UserConfiguration);
                    await _updateMission(true, newMissions);
                });
            }
            else
            {
                await _databaseService.PurgeMissions(UserConfiguration);
                await _updateMission(true, newMissions);
            }
        }

        /// <summary>
        /// Replaces Missions, Trips and Orders with the lists stored for the current configuration.
        /// SelectedMission is not reassigned here, which is what UpdateSelectedMission handles.
        /// </summary>
        public async Task Load()
        {
            LoggerService.Instance.Log("MobileConsumerService - Load");
            XDebug.WriteLine("load - Start");
            Missions = await _databaseService.GetMissions(UserConfiguration); 
            XDebug.WriteLine("load - Trip");
            Trips = await _databaseService.GetTrips(UserConfiguration);
            XDebug.WriteLine("load - Orders");
            Orders = await _databaseService.GetOrders(UserConfiguration);

            XDebug.WriteLine("load - End");
        }

        /// <summary>
        /// Without a given location, the current GPS position is stored; ProcessLocations later
        /// posts what accumulates.
        /// </summary>
        public Task RequestLocation(DorvaLin.Models.Metiers.Missions.Location? specificLocation = null)
        {
            return Task.Run(async () =>
            {
                if (specificLocation == null)
                {
                    // The GPS service is resolved from the container on each call.
                    specificLocation = await IPlatformApplication.Current.Services.GetService<IGpsService>().GetPosition();
                }
                await _databaseService.AddLocation(specificLocation, UserConfiguration);
            });
        }

        #endregion Tasking

        #region References

        /// <summary>
        /// Builds picker entries for a data source name: wrappings from the configuration, third
        /// parties from the database and the selected order, trailers, or generic references. The
        /// third party cases need SelectedTransportationOrder, and thirdpartymission also needs
        /// SelectedMission.
        /// </summary>
        public async Task<DatasourceApp?> GetDatasourcePicker(string dataSourceName)
        {
            DatasourceApp datasource = new DatasourceApp() { Name = dataSourceName};
            // ToLower makes the match case-insensitive, so Trailers and trailers reach the same
            // branch.
            switch (dataSourceName.ToLower())
            {
                case "wrapping":
                    UserConfiguration.Wrappings.ForEach(wrapping =>
                    {
                        datasource.ListKeyVal.Add(new KeyValueApp() { Key = wrapping.Code, Value = wrapping.Label });
                    });
                    break;

                case "thirdparty":
                    var lsttiers = await _databaseService.GetDatasourceThirdParty(UserConfiguration);

                    // Stored third parties come first, with an empty Value when the name is null.
                    lsttiers.ForEach(tp =>
                    {
                        datasource.ListKeyVal.Add(new KeyValueApp() { Key = tp.Code, Value = tp.Name ?? "" });
                    });

                    // Package accounts and load third parties of the selected order are added
                    // after the stored ones; a key already present keeps its first entry.
                    SelectedTransportationOrder.Loads.ForEach(oneLoad =>
                    {
                        oneLoad.Packages?.ForEach(onePackage =>
                        {
                            if (!string.IsNullOrEmpty(onePackage.Account) && !datasource.ListKeyVal.Exists(kva => kva.Key == onePackage.Account))
                            {
                                datasource.ListKeyVal.Add(new KeyValueApp() { Key = onePackage.Account, Value = App.GetDatasourceStringResource("ThirdParty_Load") });
                            }
                        });

                        if (oneLoad.ThirdParty != null && !string.IsNullOrEmpty(oneLoad.ThirdParty.Code) && !datasource.ListKeyVal.Exists(kva => kva.Key == oneLoad.ThirdParty.Code))
                        {
                            datasource.ListKeyVal.Add(new KeyValueApp() { Key = oneLoad.ThirdParty.Code, Value = oneLoad.ThirdParty.Name });
                        }
                    });
                    // Deliveries add their own third party before their package accounts, the
                    // reverse of loads.
                    SelectedTransportationOrder.Deliveries.ForEach(oneLoad =>
                    {
                        if (oneLoad.ThirdParty != null && !string.IsNullOrEmpty(oneLoad.ThirdParty.Code) && !datasource.ListKeyVal.Exists(kva => kva.Key == oneLoad.ThirdParty.Code))
                        {
                            datasource.ListKeyVal.Add(new KeyValueApp() { Key = oneLoad.ThirdParty.Code, Value = oneLoad.ThirdParty.Name });
                        }
                        oneLoad.Packages?.ForEach(onePackage =>
                        {
                            if (!string.IsNullOrEmpty(onePackage.Account) && !datasource.ListKeyVal.Exists(kva => kva.Key == onePackage.Account))
                            {
                                datasource.ListKeyVal.Add(new KeyValueApp() { Key = onePackage.Account, Value = App.GetDatasourceStringResource("ThirdParty_Delivery") });
                            }
                        });
                    });
                    break;

                case "thirdpartymission":

                    SelectedTransportationOrder.Loads.ForEach(oneLoad =>
                    {
                        if (oneLoad.ThirdParty != null && !string.IsNullOrEmpty(oneLoad.ThirdParty.Code) && !datasource.ListKeyVal.Exists(kva => kva.Key == oneLoad.ThirdParty.Code))
                        {
                            KeyHeaderValueApp kva = new KeyHeaderValueApp() { Key = oneLoad.ThirdParty.Code, Value = oneLoad.ThirdParty.Name, Header = App.GetDatasourceStringResource("ThirdParty_Load") };
                            // The party whose order step is the selected mission's goes to the
                            // front. With a load party A and a delivery party B on the mission's
                            // step, the list starts B, A, then the client.
                            if (oneLoad.Id == SelectedMission.OrderStepId)
                            {
                                datasource.ListKeyVal.Insert(0,kva);
                            }
                            else
                            {
                                datasource.ListKeyVal.Add(kva);
                            }
                        }
                    });
                    SelectedTransportationOrder.Deliveries.ForEach(oneDeliv =>
                    {
                        if (oneDeliv.ThirdParty != null && !string.IsNullOrEmpty(oneDeliv.ThirdParty.Code) && !datasource.ListKeyVal.Exists(kva => kva.Key == oneDeliv.ThirdParty.Code))
                        {
                            KeyHeaderValueApp kva = new KeyHeaderValueApp() { Key = oneDeliv.ThirdParty.Code, Value = oneDeliv.ThirdParty.Name, Header = App.GetDatasourceStringResource("ThirdParty_Delivery") };
                            if (oneDeliv.Id == SelectedMission.OrderStepId)
                            {
                                datasource.ListKeyVal.Insert(0,kva);
                            }
                            else
                            {
                                datasource.ListKeyVal.Add(kva);
                            }
                        }
                    });


                    var kvaClient = new KeyHeaderValueApp() { Key = SelectedTransportationOrder.Client.Code, Value = SelectedTransportationOrder.Client.Name, Header = App.GetDatasourceStringResource("ThirdParty_Client") };
                    datasource.ListKeyVal.Add(kvaClient);

                    // Package accounts come last, after the client, with only a load or delivery
                    // package header and no Value.
                    SelectedTransportationOrder.Loads.ForEach(oneLoad =>
                    {
                        oneLoad.Packages?.ForEach(onePackage =>
                        {
                            if (!string.IsNullOrEmpty(onePackage.Account) && !datasource.ListKeyVal.Exists(kva => kva.Key == onePackage.Account))
                            {
                                datasource.ListKeyVal.Add(new KeyHeaderValueApp() { Key = onePackage.Account, Header = App.GetDatasourceStringResource("ThirdParty_Load_Package") });
                            }
                        });
                    });
                    SelectedTransportationOrder.Deliveries.ForEach(oneDeliv =>
                    {
                        oneDeliv.Packages?.ForEach(onePackage =>
                        {
                            if (!string.IsNullOrEmpty(onePackage.Account) && !datasource.ListKeyVal.Exists(kva => kva.Key == onePackage.Account))
                            {
                                datasource.ListKeyVal.Add(new KeyHeaderValueApp() { Key = onePackage.Account, Header = App.GetDatasourceStringResource("ThirdParty_Delivery_Package") });
                            }
                        });
                    }); 
                    break;

                case "trailers":
                    // Entries show label and licence plate together: a label Flatbed and plate
                    // XY-1 give Flatbed - XY-1.
                    var lstTrailers = await GetTrailers();

                    lstTrailers.ForEach(trailer =>
                    {
                        datasource.ListKeyVal.Add(new KeyValueApp() { Key = trailer.Code, Value = $"{trailer.Label} - {trailer.LicencePlate}" });
                    });

                    // Trailers and references set CanSeeFilter and CanRefresh; the other cases
                    // leave them at their defaults.
                    datasource.CanSeeFilter = true;
                    datasource.CanRefresh = true;
                    break;

                default:
                    // Any other name is treated as a reference entity and passed as is, with its
                    // original case, to GetReferences.
                    var dataref = await GetReferences(dataSourceName);
                    datasource.CanSeeFilter = true;
                    dataref.ForEach(refbase =>
                    {
                        datasource.ListKeyVal.Add(new KeyValueApp() { Key = refbase.Code, Value = refbase.Label });

                    });
                    datasource.CanRefresh = true;
                    break;
            }

            return datasource;
        }

        /// <summary>
        /// Reloads the trailers or the named references from the server into the database and
        /// returns a datasource holding only the Name. A later GetDatasourcePicker call then reads
        /// the refreshed items from the local store.
        /// </summary>
        public async Task<DatasourceApp?> RefreshDatasourcePicker(string dataSourceName)
        {
            DatasourceApp datasource = new DatasourceApp() { Name = dataSourceName };
            switch (dataSourceName.ToLower())
            {
                case "trailers":
                    await RefreshTrailers();
                    break;
                default:
                    await RefreshReferences(dataSourceName);

                    break;
            }

            return datasource;
        }

        #endregion References



        /// <summary>
        /// Decides whether the user must be shown the terms of use for the version in the string
        /// resources. A different or missing stored acceptance asks the server, which may still
        /// waive it. A 401 means not logged in yet and returns false; any other error returns true.
        /// A matching local acceptance that never reached the server is resent here.
        /// </summary>
        public async Task<bool> GcuMustAccept()
        {
            var StoredLastAccepted = Preferences.Get(PrefKey_GcuLastVersionAccepted, "");
            var GCUCurrentVersion = App.GetStringResource("GCUPage_Version");

            if (StoredLastAccepted == String.Empty || StoredLastAccepted != GCUCurrentVersion)
            {
                try
                {
                    // Clearing the sent flag first means a later acceptance for this version has
                    // to be sent to the server again.
                    Preferences.Remove(PrefKey_GcuLastVersionAcceptedSent);
                    GeneralConditionUseResponse gcur = await Service.GcuAsync(GCUCurrentVersion);

                    // A null answer is treated as required.
                    return gcur == null || gcur.Required;
                }
                catch (DorvaLin.Models.Exceptions.SwaggerException swg)
                {
                    if (swg.StatusCode == 401) // Not authorized, not ready yet to query gcu. Skipping
                    {
                        LoggerService.Instance.LogList.Add($"GcuMustAccept - {swg.StatusCode}-{swg.Message}");
                        return false;
                    }
                    return true;
                }
                catch (Exception)
                {
                    return true;
                }
            }
            else
            {
                // The local version matches, but the server may not have recorded it;
                // GcuSendResponse retries and sets the flag only on success.
                if (!Preferences.Get(PrefKey_GcuLastVersionAcceptedSent, false))
                {
                    await GcuSendResponse(true);
                }
                return false;
            }
        }

        /// <summary>
        /// On acceptance the version is stored locally first, and the sent flag only after the
        /// server call returns. A failed call leaves the flag unset, so GcuMustAccept resends it
        /// later. Rejection clears both values. Errors are swallowed.
        /// </summary>
        public async Task GcuSendResponse(bool accepted)
        {
            try
            {
                string version = App.GetStringResource("GCUPage_Version");
                if (accepted)
                {
                    Preferences.Set(PrefKey_GcuLastVersionAccepted, version);
                    await Service.GcuAcceptAsync(new GeneralConditionUseRequest { Version = version });
                    Preferences.Set(PrefKey_GcuLastVersionAcceptedSent, true);
                }
                else
                {
                    Preferences.Remove(PrefKey_GcuLastVersionAccepted);
                    Preferences.Remove(PrefKey_GcuLastVersionAcceptedSent);
                    await Service.GcuRejectAsync(new GeneralConditionUseRequest { Version = version });
                }
            }
            catch (Exception)
            {
                XDebug.WriteLine("Pas reçu de réponse..");
            }
        }




        /// <summary>
        /// Cache first: a non-empty local list is returned without any server call; otherwise the
        /// server data is stored and returned.
        /// </summary>
        public async Task<List<ReferenceBase>?> GetReferences(string entityName, string id = null)
        {
            var lstRef = await _databaseService.GetDatasourceReferences(entityName, UserConfiguration);

            if (lstRef != null && lstRef.Count > 0)
            {
                return lstRef;
            }

            checkConnectivity();
            refreshTokenIfNecessary();


            ReferenceWrapper serviceResult = await this.Service.DataReferenceAsync(entityName, id);

            await _databaseService.AddDatasourceReferences(serviceResult.Data, entityName, UserConfiguration);

            return serviceResult.Data;
        }

        /// <summary>
        /// Follows the same cache-first rule as GetReferences, for trailers.
        /// </summary>
        public async Task<List<Trailer>?> GetTrailers(string id = null)
        {
            var lstTrailer = await _databaseService.GetDatasourceTrailers(UserConfiguration);

            if (lstTrailer != null && lstTrailer.Count > 0)
            {
                return lstTrailer;
            }

            checkConnectivity();
            refreshTokenIfNecessary();

            TrailerWrapper serviceResult = await this.Service.DataTrailersAsync(id);
            await _databaseService.AddDatasourceTrailers(serviceResult.Data, UserConfiguration);

            return serviceResult.Data;
        }

        /// <summary>
        /// Always goes to the server, replaces the stored references with the result and returns
        /// what the server sent.
        /// </summary>
        public async Task<List<ReferenceBase>?> RefreshReferences(string entityName, string id = null)
        {
            checkConnectivity();
            refreshTokenIfNecessary();

            ReferenceWrapper serviceResult = await this.Service.DataReferenceAsync(entityName, id);
            await _databaseService.PurgeDatasourceReferences(UserConfiguration);
            await _databaseService.AddDatasourceReferences(serviceResult.Data, entityName, UserConfiguration);

            return serviceResult.Data;
        }

        /// <summary>
        /// Always goes to the server, replaces the stored trailers with the result and returns what
        /// the server sent.
        /// </summary>
        public async Task<List<Trailer>?> RefreshTrailers(string id = null)
        {
            checkConnectivity();
            refreshTokenIfNecessary();

            TrailerWrapper serviceResult = await this.Service.DataTrailersAsync(id);
            await _databaseService.PurgeDatasourceTrailers(UserConfiguration);
            await _databaseService.AddDatasourceTrailers(serviceResult.Data, UserConfiguration);

            return serviceResult.Data;
        }

        #region ScanEvent

        /// <summary>
        /// Uses the same selection and flag rules as processSendMissionEvents, with the flag keyed
        /// on the scan event Id only. Picture-free events always go out in one batch, and there is
        /// no API version check. Any error is tracked without rethrowing, and MissionEventsUpdate
        /// is broadcast at the end.
        /// </summary>
        private async Task processSendScanEvents(bool sendAlreadySent = false, bool sendSeparately = false)
        {
            EventResponseWrapper scanResponseEvent;

            bool resetLastProcessEvent = true;
            try
            {
                // A skipped pass keeps the running pass's entry, as in processSendMissionEvents.
                if (skipSendBecausePending("Scan"))
                {
                    LoggerService.Instance.Log("processSendScanEvents skipped cause already pending");
                    resetLastProcessEvent = false;
                    return;
                }

                var scanEvents = new List<ScanEvent>();
                var scanEventsWithFiles = new List<ScanEventApp>();

                List<ScanEventApp> StoredScanEventApps = await _databaseService.GetScanEvents(UserConfiguration);

                bool hasBeenSent = false;
                foreach (var scanEventApp in StoredScanEventApps)
                {
                    if ((!sendAlreadySent && (scanEventApp.Status != EScanEventStatus.Sent))
                        || (sendAlreadySent && (scanEventApp.Status == EScanEventStatus.Sent)))
                    {
                        // Event to be sent
                        var hasPictures = scanEventApp.DataByteDictionary != null && scanEventApp.DataByteDictionary.Count > 0;
                        // Scan flags are keyed by event Id alone, unlike mission flags, which add
                        // the mission Id.
                        hasBeenSent = Preferences.Get($"{PrefKey_ScanEventSent}_{scanEventApp.Id}", false);
                        if (hasBeenSent)
                        {
                            var props = new Dictionary<string, string>
                            {
                                { "UserCode", UserConfiguration.User.Code},
                                { "CompanyCode", UserConfiguration.Company.Code },
                                { "ScanEventId", scanEventApp.Id.ToString()},
                                { "MissionId", scanEventApp.MissionId.ToString()},
                                { "HasPictures", hasPictures.ToString() },
                                { "SendingMode", sendAlreadySent?"Resend":"Send" },
                            };
                            AnalyticsService.Instance.TrackError(new GenericException("ScanEvents Already sent", "A ScanEvents flagged as already sent is being processed once again. Attempting update again"), props);
                            scanEventApp.Status = EScanEventStatus.Sent;
                            await _databaseService.UpdateScanEvent(scanEventApp, UserConfiguration);
                        }

                        if (!hasBeenSent || (hasBeenSent & sendAlreadySent))
                        {
                            if (hasPictures)
                            {
                                scanEventsWithFiles.Add(scanEventApp);
                            }
                            else
                            {
                                scanEvents.Add(scanEventApp);
                            }
                        }
                    }
                }

                // When there are no picture-free events, the batch response stays a new wrapper
                // and the marking loop below has nothing to iterate.
                scanResponseEvent = new EventResponseWrapper();
                if (scanEvents.Count > 0)
                {
                    EventResponseWrapper missionEventResponse = await PostScanEvents(scanEvents);
                    scanResponseEvent = missionEventResponse;
                }

                // Marks the batch like the mission path: all events on an id-less TaskResult true,
                // otherwise only those whose Id the server listed.
                if (scanResponseEvent.TaskResult && scanResponseEvent.EventIds == null || scanResponseEvent.EventIds != null)
                {
                    scanEvents.ForEach(scanEvt =>
                    {
                        if (scanResponseEvent.EventIds != null && !scanResponseEvent.EventIds.Contains((scanEvt as ScanEventApp).Id))
                        {
                            return;
                        }
                        Preferences.Set($"{PrefKey_ScanEventSent}_{(scanEvt as ScanEventApp).Id}", true);
                        (scanEvt as ScanEventApp).Status = EScanEventStatus.Sent;
                        _databaseService.UpdateScanEvent((scanEvt as ScanEventApp), UserConfiguration);
                    });
                }
                // Picture events are posted after the batch; PostScanEventsWithPictures marks them
                // itself.
                if (scanEventsWithFiles.Count > 0)
                {
                    await PostScanEventsWithPictures(scanEventsWithFiles);
                }


            }
            catch (Exception exc)
            {
                XDebug.WriteLine("Exception:" + exc.Message);
                var props = new Dictionary<string, string>
                        {
                            {"UserCode", UserConfiguration.User.Code},
                            {"CompanyCode", UserConfiguration.Company.Code},
                        };
                AnalyticsService.Instance.TrackError(exc, props);
            }
            finally
            {
                if (resetLastProcessEvent)
                {
                    LastProcessEventTriggerTime.Remove("Scan");
                }


                MessagingCenter.Send<IMobileConsumerService>(this, DorvaLin.App.Models.App.MessagingCenterConstants.MissionEventsUpdate);
            }
        }

        #endregion ScanEvent

        #region Event Auto Methods

        /// <summary>
        /// Starts a pass over the stored auto events unless the previous pass still has items
        /// waiting, for instance behind an open question popup.
        /// </summary>
        public async Task EventAutoDoTask()
        {
            if (_currentEventAutoList != null && _currentEventAutoList.Count > 0) //On lance un nouveau traitement que s'il est terminé. On ne mouline pas en parallèle.
            {
                return;
            }
            
            _eventAutoManager = new EventAutoManager(UserConfiguration.Company.Code, UserConfiguration.User.Code);
            _currentEventAutoList = _eventAutoManager.GetAll();
            await RecursiveEventAutoProcess();
        }
        /// <summary>
        /// Takes items off the front of the list one at a time. A pending AskBeforeSend event on an
        /// unfinished mission opens a question popup and stops here, handing this method to the
        /// popup. The rest of the list is only processed if the popup invokes that delegate.
        /// Pending events whose mission is gone or finished are deleted; every other event is
        /// skipped.
        /// </summary>
        public async Task RecursiveEventAutoProcess()
        {
            if (_currentEventAutoList == null || _currentEventAutoList.Count == 0)
            {
                return;
            }

            var evt = _currentEventAutoList[0];
            // The item is removed before any await, so a re-entry through the popup's delegate
            // starts with the next one.
            _currentEventAutoList.RemoveAt(0);
            if (evt.AskBeforeSend && evt.State == EEventAutoState.Pending)
            {
                // Only an unfinished mission with the event's MissionId qualifies, so Missions
                // must be loaded.
                var miss = Missions.Find(miss => miss.Id == evt.MissionId && miss.Status != EMissionStatus.Finished);
                if (miss != null) { 
                    try
                    {
                        await _popupService.PushAsync(new EventAutoQuestionPopup(this, ViewModelLocator.Instance.MissionsViewModel, miss, RecursiveEventAutoProcess));
                    }
                    catch (Exception ex)
                    {
                        XDebug.WriteLine("Erreur RecursiveEventAutoProcess : " + ex.Message);
                    }
                }
                else
                {
                    // An event whose mission is gone or finished is deleted, and the chain moves
                    // straight on.
                    _eventAutoManager.DeleteMissionEvent(evt);
                    await RecursiveEventAutoProcess();
                }
            }
            else
            {
                await RecursiveEventAutoProcess();
            }
        }

        #endregion Event Auto Methods
    }
}
