/*
 * Calls the push notification routes of the gateway, each one a thin wrapper over
 * XCClientBase.SendAsync that sends a JSON body where one is given and reads no result. Each route
 * is RootRoute followed by a fixed path, and SendAsync appends it to BaseUrl. Values placed in the
 * path are escaped, and a null value becomes an empty segment. Each route has two overloads: the
 * short one passes CancellationToken.None to the one that takes a token.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DorvaLin.Models.Metiers.Wrappers;
using PushNotification.Service.Models;

namespace DorvaLin.Service.Consumer
{
    /// <summary>
    /// Client of the gateway's push notification API: device installations and pushes, under
    /// BaseUrl followed by RootRoute.
    /// </summary>
    public class XCPNService : XCClientBase, IXCPNService
    {
        /// <summary>
        /// Prefix of the push routes on the gateway; empty puts them at its root.
        /// </summary>
        public string RootRoute { get; set; } = string.Empty;

        public XCPNService(string frontUrl)
        {
            // SendAsync trims trailing slashes from BaseUrl and puts one slash before the route,
            // so "host" and "host/" give the same address.
            BaseUrl = frontUrl;
        }

        public Task ApiInstallationPutAsync(DeviceInstallation body) { return ApiInstallationPutAsync(body, CancellationToken.None); }

        public Task ApiInstallationPutAsync(DeviceInstallation body, CancellationToken cancellationToken)
        {
            // RootRoute is joined to the route with no separator, so it needs its own trailing
            // slash: "pn/" gives "pn/api/installation", while "pn" gives "pnapi/installation".
            // With T as object, a 200 or 204 completes without reading the body, and any other
            // status throws.
            return SendAsync<object>(HttpMethod.Put, RootRoute + "api/installation", Json(body), cancellationToken);
        }

        public Task ApiInstallationDeleteAsync(string installationId) { return ApiInstallationDeleteAsync(installationId, CancellationToken.None); }

        public Task ApiInstallationDeleteAsync(string installationId, CancellationToken cancellationToken)
        {
            // A null id gives "api/installation/", a route whose last segment is empty.
            return SendAsync<object>(HttpMethod.Delete, RootRoute + "api/installation/" + Uri.EscapeDataString(installationId ?? string.Empty), null, cancellationToken);
        }

        public Task ApiInstallationShowAsync() { return ApiInstallationShowAsync(CancellationToken.None); }

        public Task ApiInstallationShowAsync(CancellationToken cancellationToken)
        {
            // This is a GET whose answer is thrown away: only a status other than 200 or 204
            // shows, as a SwaggerException.
            return SendAsync<object>(HttpMethod.Get, RootRoute + "api/installation/show", null, cancellationToken);
        }

        public Task ApiPushAsync(NotificationRequest body) { return ApiPushAsync(body, CancellationToken.None); }

        public Task ApiPushAsync(NotificationRequest body, CancellationToken cancellationToken)
        {
            return SendAsync<object>(HttpMethod.Post, RootRoute + "api/push", Json(body), cancellationToken);
        }

        public Task ApiPushMissionsAsync(string companyId, string userId, NotificationMissionWrap body) { return ApiPushMissionsAsync(companyId, userId, body, CancellationToken.None); }

        public Task ApiPushMissionsAsync(string companyId, string userId, NotificationMissionWrap body, CancellationToken cancellationToken)
        {
            // Each id is escaped as one segment: company "A B" and user "u1" give
            // "api/push/A%20B/u1/missions".
            return SendAsync<object>(HttpMethod.Post, RootRoute + "api/push/" + Uri.EscapeDataString(companyId ?? string.Empty) + "/" + Uri.EscapeDataString(userId ?? string.Empty) + "/missions", Json(body), cancellationToken);
        }
    }
}
