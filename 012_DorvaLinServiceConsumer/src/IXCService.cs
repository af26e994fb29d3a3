using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Gcu;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers;

namespace DorvaLin.Service.Consumer
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.10.7.0 (NJsonSchema v10.3.9.0 (Newtonsoft.Json v11.0.0.0))")]
    public interface IXCService  
    {
        string BaseUrl { get; set; }

        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> HeaderLists { get; }

        void SetAuthorization(string token);

        System.Threading.Tasks.Task<string> ApiMinVersionAsync();

        System.Threading.Tasks.Task<string> ApiMinVersionAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<MissionWrap> DataMissionsAsync(long? sinceTimestamp);

        System.Threading.Tasks.Task<MissionWrap> DataMissionsAsync(long? sinceTimestamp, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<Configuration> DataSettingsAsync();

        System.Threading.Tasks.Task<Configuration> DataSettingsAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<EventResponseWrapper> DataMissioneventsPostAsync(MissionEventsRequestWrap body);

        System.Threading.Tasks.Task<EventResponseWrapper> DataMissioneventsPostAsync(MissionEventsRequestWrap body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<EventResponseWrapper> DataScaneventsPostAsync(ScanEventsRequestWrap body);

        System.Threading.Tasks.Task<EventResponseWrapper> DataScaneventsPostAsync(ScanEventsRequestWrap body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<EventResponseWrapper> DataMissioneventPostAsync(MissionEvent missionEvt, System.Collections.Generic.List<XImage> imagesbyteFiles);

        System.Threading.Tasks.Task<EventResponseWrapper> DataMissioneventPostAsync(MissionEvent missionEvt, System.Collections.Generic.List<XImage> imagesbyteFiles, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<EventResponseWrapper> DataScaneventPostAsync(ScanEvent scanEvt, System.Collections.Generic.List<XImage> imagesList);

        System.Threading.Tasks.Task<EventResponseWrapper> DataScaneventPostAsync(ScanEvent scanEvt, System.Collections.Generic.List<XImage> imagesList, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> DataPositionsAsync(LocationsRequestWrap body);

        System.Threading.Tasks.Task<bool> DataPositionsAsync(LocationsRequestWrap body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ReferenceWrapper> DataReferenceAsync(string entityName, string Id = "");

        System.Threading.Tasks.Task<ReferenceWrapper> DataReferenceAsync(string entityName, string Id, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TrailerWrapper> DataTrailersAsync(string Id = "");

        System.Threading.Tasks.Task<TrailerWrapper> DataTrailersAsync(string Id, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<DocumentMedia> DataDocumentsAsync(string documentId, System.DateTime? date);

        System.Threading.Tasks.Task<DocumentMedia> DataDocumentsAsync(string documentId, System.DateTime? date, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<string> ApiVersionAsync(string api_version);

        System.Threading.Tasks.Task<string> ApiVersionAsync(string api_version, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ConnectionResult> AuthConnectAsync(ConnectionAuth body);

        System.Threading.Tasks.Task<ConnectionResult> AuthConnectAsync(ConnectionAuth body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> AuthDisconnectAsync();

        System.Threading.Tasks.Task<bool> AuthDisconnectAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<ZaldaZaConfiguration> EcmrSettingsAsync();

        System.Threading.Tasks.Task<ZaldaZaConfiguration> EcmrSettingsAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> EcmrFreightDocumentIssueAsync(string FreightDocumentId);

        System.Threading.Tasks.Task<bool> EcmrFreightDocumentIssueAsync(string FreightDocumentId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<GeneralConditionUseResponse> GcuAsync(string gcuversion);

        System.Threading.Tasks.Task<GeneralConditionUseResponse> GcuAsync(string gcuversion, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task GcuAcceptAsync(GeneralConditionUseRequest body);

        System.Threading.Tasks.Task GcuAcceptAsync(GeneralConditionUseRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task GcuRejectAsync(GeneralConditionUseRequest body);

        System.Threading.Tasks.Task GcuRejectAsync(GeneralConditionUseRequest body, System.Threading.CancellationToken cancellationToken);

    }
}
