/*
 * Calls the gateway's REST routes for versions, missions, settings, events, positions, reference
 * data, documents, sign-in, ecmr and conditions of use, each as a thin wrapper over
 * XCClientBase.SendAsync. Each route has two overloads: the short one passes
 * CancellationToken.None to the one that takes a token. Query strings come from Query, which drops
 * null values. Bodies are JSON, except for the single-event uploads, which Multipart builds as a
 * form holding the event and its images. Every call carries the HeaderLists and bearer token set
 * on the base class, and a status other than 200 or 204 becomes a SwaggerException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using DorvaLin.Models;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Models.Settings.Gcu;

namespace DorvaLin.Service.Consumer
{
    /// <summary>
    /// Client of the gateway's API: each method calls the route named after it, relative to BaseUrl.
    /// </summary>
    public class XCService : XCClientBase, IXCService
    {
        /// <summary>
        /// This class has no constructor that takes an address, so BaseUrl must be set before the
        /// first call.
        /// </summary>
        public Task<string> ApiMinVersionAsync() { return ApiMinVersionAsync(CancellationToken.None); }

        public Task<string> ApiMinVersionAsync(CancellationToken cancellationToken)
        {
            // The body is read as JSON, so the version has to come as a quoted JSON string. A bare
            // text body throws a SwaggerException, and a 204 gives null.
            return SendAsync<string>(HttpMethod.Get, "api/minversion", null, cancellationToken);
        }

        public Task<string> ApiVersionAsync(string api_version) { return ApiVersionAsync(api_version, CancellationToken.None); }

        public Task<string> ApiVersionAsync(string api_version, CancellationToken cancellationToken)
        {
            // A null api_version leaves the query out and asks "api/version". A value of "2" asks
            // "api/version?api_version=2".
            return SendAsync<string>(HttpMethod.Get, Query("api/version", ("api_version", api_version)), null, cancellationToken);
        }

        public Task<MissionWrap> DataMissionsAsync(long? sinceTimestamp) { return DataMissionsAsync(sinceTimestamp, CancellationToken.None); }

        public Task<MissionWrap> DataMissionsAsync(long? sinceTimestamp, CancellationToken cancellationToken)
        {
            // A value of 42 asks "data/missions?sinceTimestamp=42", and null sends the route with
            // no parameter.
            return SendAsync<MissionWrap>(HttpMethod.Get, Query("data/missions", ("sinceTimestamp", sinceTimestamp)), null, cancellationToken);
        }

        public Task<Configuration> DataSettingsAsync() { return DataSettingsAsync(CancellationToken.None); }

        public Task<Configuration> DataSettingsAsync(CancellationToken cancellationToken)
        {
            // A 204 gives null rather than an empty Configuration.
            return SendAsync<Configuration>(HttpMethod.Get, "data/settings", null, cancellationToken);
        }

        public Task<EventResponseWrapper> DataMissioneventsPostAsync(MissionEventsRequestWrap body) { return DataMissioneventsPostAsync(body, CancellationToken.None); }

        public Task<EventResponseWrapper> DataMissioneventsPostAsync(MissionEventsRequestWrap body, CancellationToken cancellationToken)
        {
            // The whole batch goes as one JSON body, and a 204 gives a null wrapper.
            return SendAsync<EventResponseWrapper>(HttpMethod.Post, "data/missionevents", Json(body), cancellationToken);
        }

        public Task<EventResponseWrapper> DataScaneventsPostAsync(ScanEventsRequestWrap body) { return DataScaneventsPostAsync(body, CancellationToken.None); }

        public Task<EventResponseWrapper> DataScaneventsPostAsync(ScanEventsRequestWrap body, CancellationToken cancellationToken)
        {
            return SendAsync<EventResponseWrapper>(HttpMethod.Post, "data/scanevents", Json(body), cancellationToken);
        }

        public Task<EventResponseWrapper> DataMissioneventPostAsync(MissionEvent missionEvt, List<XImage> imagesbyteFiles) { return DataMissioneventPostAsync(missionEvt, imagesbyteFiles, CancellationToken.None); }

        public Task<EventResponseWrapper> DataMissioneventPostAsync(MissionEvent missionEvt, List<XImage> imagesbyteFiles, CancellationToken cancellationToken)
        {
            // The event and its images go as one multipart form, with the event in the part named
            // "missionEvent".
            return SendAsync<EventResponseWrapper>(HttpMethod.Post, "data/missionevent", Multipart("missionEvent", missionEvt, imagesbyteFiles), cancellationToken);
        }

        public Task<EventResponseWrapper> DataScaneventPostAsync(ScanEvent scanEvt, List<XImage> imagesList) { return DataScaneventPostAsync(scanEvt, imagesList, CancellationToken.None); }

        public Task<EventResponseWrapper> DataScaneventPostAsync(ScanEvent scanEvt, List<XImage> imagesList, CancellationToken cancellationToken)
        {
            // The form is built the same way as for a mission event, with the event in the part
            // named "scanEvent".
            return SendAsync<EventResponseWrapper>(HttpMethod.Post, "data/scanevent", Multipart("scanEvent", scanEvt, imagesList), cancellationToken);
        }

        public Task<bool> DataPositionsAsync(LocationsRequestWrap body) { return DataPositionsAsync(body, CancellationToken.None); }

        public Task<bool> DataPositionsAsync(LocationsRequestWrap body, CancellationToken cancellationToken)
        {
            // A 204 gives false, the same as a body of false, so the two can't be told apart here.
            return SendAsync<bool>(HttpMethod.Post, "data/positions", Json(body), cancellationToken);
        }

        /// <summary>
        /// Id defaults to an empty string, not null, so Query keeps it: DataReferenceAsync("X")
        /// asks "data/reference?entityName=X&amp;Id=". A null entityName is left out of the query.
        /// </summary>
        public Task<ReferenceWrapper> DataReferenceAsync(string entityName, string Id = "") { return DataReferenceAsync(entityName, Id, CancellationToken.None); }

        public Task<ReferenceWrapper> DataReferenceAsync(string entityName, string Id, CancellationToken cancellationToken)
        {
            return SendAsync<ReferenceWrapper>(HttpMethod.Get, Query("data/reference", ("entityName", entityName), ("Id", Id)), null, cancellationToken);
        }

        public Task<TrailerWrapper> DataTrailersAsync(string Id = "") { return DataTrailersAsync(Id, CancellationToken.None); }

        public Task<TrailerWrapper> DataTrailersAsync(string Id, CancellationToken cancellationToken)
        {
            // The empty default Id is still sent, as "data/trailers?Id=". Only a null Id drops the
            // parameter.
            return SendAsync<TrailerWrapper>(HttpMethod.Get, Query("data/trailers", ("Id", Id)), null, cancellationToken);
        }

        public Task<DocumentMedia> DataDocumentsAsync(string documentId, DateTime? date) { return DataDocumentsAsync(documentId, date, CancellationToken.None); }

        /// <summary>
        /// Gives null (204) when the document hasn't changed since date.
        /// </summary>
        public Task<DocumentMedia> DataDocumentsAsync(string documentId, DateTime? date, CancellationToken cancellationToken)
        {
            // Query writes a DateTime in the invariant "o" round-trip form, which keeps its Kind,
            // so a local time carries its offset. A null date leaves the parameter out.
            return SendAsync<DocumentMedia>(HttpMethod.Get, Query("data/documents", ("documentId", documentId), ("date", date)), null, cancellationToken);
        }

        public Task<ConnectionResult> AuthConnectAsync(ConnectionAuth body) { return AuthConnectAsync(body, CancellationToken.None); }

        public Task<ConnectionResult> AuthConnectAsync(ConnectionAuth body, CancellationToken cancellationToken)
        {
            // The request carries whatever token this instance already holds. If SetAuthorization
            // was never called, or was given an empty token, no Authorization header is sent.
            return SendAsync<ConnectionResult>(HttpMethod.Post, "auth/connect", Json(body), cancellationToken);
        }

        public Task<bool> AuthDisconnectAsync() { return AuthDisconnectAsync(CancellationToken.None); }

        public Task<bool> AuthDisconnectAsync(CancellationToken cancellationToken)
        {
            // This posts with no body, and a 204 gives false.
            return SendAsync<bool>(HttpMethod.Post, "auth/disconnect", null, cancellationToken);
        }

        public Task<ZaldaZaConfiguration> EcmrSettingsAsync() { return EcmrSettingsAsync(CancellationToken.None); }

        public Task<ZaldaZaConfiguration> EcmrSettingsAsync(CancellationToken cancellationToken)
        {
            return SendAsync<ZaldaZaConfiguration>(HttpMethod.Get, "ecmr/settings", null, cancellationToken);
        }

        public Task<bool> EcmrFreightDocumentIssueAsync(string FreightDocumentId) { return EcmrFreightDocumentIssueAsync(FreightDocumentId, CancellationToken.None); }

        public Task<bool> EcmrFreightDocumentIssueAsync(string FreightDocumentId, CancellationToken cancellationToken)
        {
            // The id is escaped as one segment, so "a/b" is sent as "a%2Fb". A null id gives
            // "ecmr/freightDocument//issue".
            return SendAsync<bool>(HttpMethod.Post, "ecmr/freightDocument/" + Uri.EscapeDataString(FreightDocumentId ?? string.Empty) + "/issue", null, cancellationToken);
        }

        public Task<GeneralConditionUseResponse> GcuAsync(string gcuversion) { return GcuAsync(gcuversion, CancellationToken.None); }

        public Task<GeneralConditionUseResponse> GcuAsync(string gcuversion, CancellationToken cancellationToken)
        {
            // The value goes out as "version", not "gcuversion": "1" asks "gcu?version=1", and
            // null asks "gcu" alone.
            return SendAsync<GeneralConditionUseResponse>(HttpMethod.Get, Query("gcu", ("version", gcuversion)), null, cancellationToken);
        }

        public Task GcuAcceptAsync(GeneralConditionUseRequest body) { return GcuAcceptAsync(body, CancellationToken.None); }

        public Task GcuAcceptAsync(GeneralConditionUseRequest body, CancellationToken cancellationToken)
        {
            // With T as object the answer body is never read. Only the status matters, and any
            // status other than 200 or 204 throws.
            return SendAsync<object>(HttpMethod.Post, "gcu/accept", Json(body), cancellationToken);
        }

        public Task GcuRejectAsync(GeneralConditionUseRequest body) { return GcuRejectAsync(body, CancellationToken.None); }

        public Task GcuRejectAsync(GeneralConditionUseRequest body, CancellationToken cancellationToken)
        {
            return SendAsync<object>(HttpMethod.Post, "gcu/reject", Json(body), cancellationToken);
        }

        /// <summary>
        /// The event as a JSON part, then one file part an image, named by its key.
        /// </summary>
        static HttpContent Multipart(string eventPartName, object evt, List<XImage> images)
        {
            // The form becomes the request's content and is disposed with the request in
            // SendAsync, so one built form serves one call only.
            var content = new MultipartFormDataContent();
            // The event part has no file name and carries the application/json UTF-8 content type
            // that Json gives it.
            content.Add(Json(evt), eventPartName);
            // A null list sends only the event part.
            foreach (var image in images ?? new List<XImage>())
            {
                // A null Bytes sends an empty file part rather than failing.
                var file = new ByteArrayContent(image.Bytes ?? new byte[0]);
                file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                // The part name and the file name each fall back to "file" when missing. Images
                // that share a name go as separate parts with that same name.
                content.Add(file, image.Name ?? "file", image.Filename ?? "file");
            }
            return content;
        }
    }
}
