using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DorvaLin.Models;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Settings.Gcu;
using DorvaLin.Service.Consumer.Interfaces;
using DorvaLin.Service.Consumer.Mock;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Models.Metiers.Wrappers;

namespace DorvaLin.Service.Consumer
{
    /// <summary>
    /// XS client mock.
    /// </summary>
    public class XCServiceMock : IXCServiceMock
    {
        /// <summary>
        /// The XS data mock.
        /// </summary>
        private IXCDataMock _mobileDataMock;

        /// <summary>
        /// Mocked base url.
        /// </summary>
        public string BaseUrl { get { return _baseUrl; } set { _baseUrl = value; } }
        string _baseUrl = "dummy";

        /// <summary>
        /// Custom client header list.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> HeaderLists { get; private set; } = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DorvaLin.Service.Consumer.XCServiceMock"/> class.
        /// </summary>
        public XCServiceMock()
        {
            // Only a call with no arguments reaches this constructor, because C# prefers it over
            // the overload whose parameters are all optional. This is the only path that starts
            // with XCDataMock1.
            _mobileDataMock = new XCDataMock1();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DorvaLin.Service.Consumer.XCServiceMock"/> class.
        /// </summary>
        /// <param name="companyId">Company identifier.</param>
        /// <param name="userId">User identifier.</param>
        public XCServiceMock(string companyId = "", string userId = "")
        {
            // A company outside the known test set, including the empty default, leaves no data
            // set. Missions and settings calls then have nothing to read until AuthConnectAsync
            // succeeds for a known company.
            setMockDataSet(companyId, userId);
        }

        /// <summary>
        /// Sets the authorization.
        /// </summary>
        /// <param name="token">Token.</param>
        public void SetAuthorization(string token)
        {
        }

        /// <summary>
        /// Sets the mock data set.
        /// </summary>
        /// <param name="companyId">Compnay identifier.</param>
        /// <param name="userId">User identifier.</param>
        void setMockDataSet(string companyId, string userId)
        {
            // Only these two company codes have prepared data. The comparison is exact and
            // case-sensitive, so "azmock" is treated as unknown.
            if (companyId == "AZMOCK" || companyId == "SuiteLocale")
            {
                // The user identifier is passed on so the Azure data set can prepare results for
                // that user.
                _mobileDataMock = new XCDataMockAzure(userId);
            }
            else
            {
                // An unknown company also discards any data set chosen earlier, including the
                // default XCDataMock1.
                _mobileDataMock = null;
            }
        }

        /// <summary>
        /// Auths the connect async.
        /// </summary>
        /// <returns>The connect async.</returns>
        /// <param name="userConnection">User connection.</param>
        public Task<ConnectionResult> AuthConnectAsync(ConnectionAuth userConnection)
        {
            return AuthConnectAsync(userConnection, CancellationToken.None);
        }

        /// <summary>
        /// Auths the connect async.
        /// </summary>
        /// <returns>The connect async.</returns>
        /// <param name="userConnection">User connection.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<ConnectionResult> AuthConnectAsync(ConnectionAuth userConnection, CancellationToken cancellationToken)
        {
            // Every login picks the data set again from the gateway code. This replaces whatever
            // the constructor chose, so one instance can switch between test companies.
            setMockDataSet(userConnection.GatewayCode, userConnection.UserId);

            // An unknown gateway code is reported as an error result instead of an exception, as a
            // failed login would be.
            if (_mobileDataMock == null)
            {
                // The message includes the gateway code so a test can show which company was not
                // recognized.
                return Task.FromResult( new ConnectionResult { ErrorCode = "Unable to connect : Mock Company '" + userConnection.GatewayCode + "' doesn't exist" });
            }
            else
            {
                // The data set builds the login result, so different users of the same company can
                // get different results.
                return Task.FromResult(_mobileDataMock.GetConnectionResult(userConnection));
            }
        }

        /// <summary>
        /// Auths the disconnect async.
        /// </summary>
        /// <returns>The disconnect async.</returns>
        public Task<bool> AuthDisconnectAsync()
        {
            return AuthDisconnectAsync(CancellationToken.None);
        }

        /// <summary>
        /// Auths the disconnect async.
        /// </summary>
        /// <returns>The disconnect async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<bool> AuthDisconnectAsync(CancellationToken cancellationToken)
        {
            // Nothing is held per session, so logging out always succeeds and leaves the current
            // data set in place.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Datas the mission events post async.
        /// </summary>
        /// <returns>The mission events post async.</returns>
        /// <param name="missionsEventsWrap">Missions events wrap.</param>
        public Task<EventResponseWrapper> DataMissioneventsPostAsync(MissionEventsRequestWrap missionsEventsWrap)
        {
            return DataMissioneventsPostAsync(missionsEventsWrap, CancellationToken.None);
        }

        /// <summary>
        /// Datas the mission events post async.
        /// </summary>
        /// <returns>The mission events post async.</returns>
        /// <param name="missionsEventsWrap">Missions events wrap.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<EventResponseWrapper> DataMissioneventsPostAsync(MissionEventsRequestWrap missionsEventsWrap, CancellationToken cancellationToken)
        {
            // Events are not stored or sent. Every post reports success, so callers always take
            // their success path.
            return Task.FromResult(new EventResponseWrapper() { TaskResult = true });
        }

        /// <summary>
        /// Datas the mission events delete async.
        /// </summary>
        /// <returns>The mission events delete async.</returns>
        /// <param name="missionsEventsWrap">Missions events wrap.</param>
        public Task<bool> DataMissioneventsDeleteAsync(MissionEventsRequestWrap missionsEventsWrap)
        {
            return DataMissioneventsDeleteAsync(missionsEventsWrap, CancellationToken.None);
        }

        /// <summary>
        /// Datas the mission events delete async.
        /// </summary>
        /// <returns>The mission events delete async.</returns>
        /// <param name="missionsEventsWrap">Missions events wrap.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<bool> DataMissioneventsDeleteAsync(MissionEventsRequestWrap missionsEventsWrap, CancellationToken cancellationToken)
        {
            // Deletion is accepted without any check that the events were posted before.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Datas the missions async.
        /// </summary>
        /// <returns>The missions async.</returns>
        /// <param name="sinceTimestamp">Since timestamp.</param>
        public Task<MissionWrap> DataMissionsAsync(long? sinceTimestamp)
        {
            return DataMissionsAsync(sinceTimestamp, CancellationToken.None);
        }

        /// <summary>
        /// Datas the missions async.
        /// </summary>
        /// <returns>The missions async.</returns>
        /// <param name="sinceTimestamp">Since timestamp.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<MissionWrap> DataMissionsAsync(long? sinceTimestamp, CancellationToken cancellationToken)
        {
            // The timestamp and token are ignored, so each call returns the full prepared mission
            // list rather than only changes since that time. This needs a data set from a known
            // company.
            return Task.FromResult(_mobileDataMock.GetMissionWrap());
        }

        /// <summary>
        /// Datas the settings async.
        /// </summary>
        /// <returns>The settings async.</returns>
        public Task<Models.Settings.Configuration> DataSettingsAsync()
        {
            return DataSettingsAsync(CancellationToken.None);
        }

        /// <summary>
        /// Datas the settings async.
        /// </summary>
        /// <returns>The settings async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<Models.Settings.Configuration> DataSettingsAsync(CancellationToken cancellationToken)
        {
            // The token is ignored and the prepared configuration is returned as is. Like
            // missions, this needs a data set from a known company.
            return Task.FromResult(_mobileDataMock.GetConfiguration());
        }

        /// <summary>
        /// Datas the positions async.
        /// </summary>
        /// <returns>The positions async.</returns>
        /// <param name="locationsWrap">Locations wrap.</param>
        public Task<bool> DataPositionsAsync(LocationsRequestWrap locationsWrap)
        {
            return DataPositionsAsync(locationsWrap, CancellationToken.None);
        }

        /// <summary>
        /// Datas the positions async.
        /// </summary>
        /// <returns>The positions async.</returns>
        /// <param name="locationsWrap">Locations wrap.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public Task<bool> DataPositionsAsync(LocationsRequestWrap locationsWrap, CancellationToken cancellationToken)
        {
            // Positions are dropped and success is always reported, so tests never see a failed
            // upload.
            return Task.FromResult(true);
        }
        /// <summary>
        /// Apis the version async.
        /// </summary>
        /// <returns>The version async.</returns>
        /// <param name="api_version">Api version.</param>
        public Task<string> ApiVersionAsync(string api_version)
        {
            return ApiVersionAsync(api_version, CancellationToken.None);
        }

        /// <summary>
        /// Auths the reachable async.
        /// </summary>
        /// <returns>The reachable async.</returns>
        /// <param name="body">Body.</param>
        public Task<bool> AuthReachableAsync(string body)
        {
            return AuthReachableAsync(body, CancellationToken.None);
        }

        /// <summary>
        /// The mock answers as a server older than 1.4, which gives TaskResult without EventIds.
        /// </summary>
        public Task<string> ApiVersionAsync(string api_version, CancellationToken cancellationToken)
        {
            return Task.FromResult("1.3.0.0");
        }

        public Task<bool> AuthReachableAsync(string body, CancellationToken cancellationToken)
        {
            return Task.FromResult(true);
        }

        public Task<string> ApiMinVersionAsync()
        {
            return ApiMinVersionAsync(CancellationToken.None);
        }

        public Task<string> ApiMinVersionAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult("1.0.0.0");
        }

        public Task<EventResponseWrapper> DataScaneventsPostAsync(ScanEventsRequestWrap body)
        {
            return DataScaneventsPostAsync(body, CancellationToken.None);
        }

        public Task<EventResponseWrapper> DataScaneventsPostAsync(ScanEventsRequestWrap body, CancellationToken cancellationToken)
        {
            // Scans are dropped like events; the batch answer always carries a list, which callers
            // read.
            return Task.FromResult(new EventResponseWrapper() { TaskResult = true, EventIds = new List<int>() });
        }

        public Task<EventResponseWrapper> DataMissioneventPostAsync(MissionEvent missionEvt, List<XImage> imagesbyteFiles)
        {
            return DataMissioneventPostAsync(missionEvt, imagesbyteFiles, CancellationToken.None);
        }

        public Task<EventResponseWrapper> DataMissioneventPostAsync(MissionEvent missionEvt, List<XImage> imagesbyteFiles, CancellationToken cancellationToken)
        {
            return Task.FromResult(new EventResponseWrapper() { TaskResult = true });
        }

        public Task<EventResponseWrapper> DataScaneventPostAsync(ScanEvent scanEvt, List<XImage> imagesList)
        {
            return DataScaneventPostAsync(scanEvt, imagesList, CancellationToken.None);
        }

        public Task<EventResponseWrapper> DataScaneventPostAsync(ScanEvent scanEvt, List<XImage> imagesList, CancellationToken cancellationToken)
        {
            return Task.FromResult(new EventResponseWrapper() { TaskResult = true });
        }

        public Task<ReferenceWrapper> DataReferenceAsync(string entityName, string Id = "")
        {
            return DataReferenceAsync(entityName, Id, CancellationToken.None);
        }

        public Task<ReferenceWrapper> DataReferenceAsync(string entityName, string Id, CancellationToken cancellationToken)
        {
            // The data sets hold no references.
            return Task.FromResult(new ReferenceWrapper() { Data = new List<ReferenceBase>() });
        }

        public Task<TrailerWrapper> DataTrailersAsync(string Id = "")
        {
            return DataTrailersAsync(Id, CancellationToken.None);
        }

        public Task<TrailerWrapper> DataTrailersAsync(string Id, CancellationToken cancellationToken)
        {
            return Task.FromResult(new TrailerWrapper() { Data = new List<Trailer>() });
        }

        public Task<DocumentMedia> DataDocumentsAsync(string documentId, DateTime? date)
        {
            return DataDocumentsAsync(documentId, date, CancellationToken.None);
        }

        public Task<DocumentMedia> DataDocumentsAsync(string documentId, DateTime? date, CancellationToken cancellationToken)
        {
            // No document is held, which callers read as nothing new.
            return Task.FromResult<DocumentMedia>(null);
        }

        public Task<ZaldaZaConfiguration> EcmrSettingsAsync()
        {
            return EcmrSettingsAsync(CancellationToken.None);
        }

        public Task<ZaldaZaConfiguration> EcmrSettingsAsync(CancellationToken cancellationToken)
        {
            // No e-CMR provider is set up for the mock companies.
            return Task.FromResult(new ZaldaZaConfiguration() { Active = false });
        }

        public Task<bool> EcmrFreightDocumentIssueAsync(string FreightDocumentId)
        {
            return EcmrFreightDocumentIssueAsync(FreightDocumentId, CancellationToken.None);
        }

        public Task<bool> EcmrFreightDocumentIssueAsync(string FreightDocumentId, CancellationToken cancellationToken)
        {
            return Task.FromResult(true);
        }

        public Task<GeneralConditionUseResponse> GcuAsync(string gcuversion)
        {
            return GcuAsync(gcuversion, CancellationToken.None);
        }

        public Task<GeneralConditionUseResponse> GcuAsync(string gcuversion, CancellationToken cancellationToken)
        {
            // Nothing is held per user, so no acceptance is asked for.
            return Task.FromResult(new GeneralConditionUseResponse() { Required = false });
        }

        public Task GcuAcceptAsync(GeneralConditionUseRequest body)
        {
            return GcuAcceptAsync(body, CancellationToken.None);
        }

        public Task GcuAcceptAsync(GeneralConditionUseRequest body, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        public Task GcuRejectAsync(GeneralConditionUseRequest body)
        {
            return GcuRejectAsync(body, CancellationToken.None);
        }

        public Task GcuRejectAsync(GeneralConditionUseRequest body, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }
    }
}
