using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DorvaLin.Models.Exceptions;

namespace DorvaLin.Service.Consumer
{
    /// <summary>
    /// What the gateway's clients share: the base url, the custom headers and the bearer token sent
    /// on every call, JSON bodies, and a SwaggerException for any status the call doesn't expect.
    /// </summary>
    public abstract class XCClientBase
    {
        /// <summary>
        /// One connection pool for every client, since a new client is made at each sign-in.
        /// </summary>
        internal static readonly HttpClient Http = new HttpClient(new ConnectFailureHandler());

        private string _token;

        public string BaseUrl { get; set; } = string.Empty;

        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> HeaderLists { get; } = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

        /// <summary>
        /// An empty or null token sends no Authorization header.
        /// </summary>
        public void SetAuthorization(string token)
        {
            _token = token;
        }

        protected static HttpContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Builds "route?name=value&amp;..." leaving out null values.
        /// </summary>
        protected static string Query(string route, params (string Name, object Value)[] values)
        {
            var parts = values.Where(v => v.Value != null)
                .Select(v => Uri.EscapeDataString(v.Name) + "=" + Uri.EscapeDataString(v.Value is DateTime d ? d.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(v.Value, CultureInfo.InvariantCulture)))
                .ToList();
            return parts.Count == 0 ? route : route + "?" + string.Join("&", parts);
        }

        /// <summary>
        /// Sends one call. 200 gives the body read as T (default for T = object), 204 gives default;
        /// any other status, or a 200 body that can't be read, throws a SwaggerException.
        /// </summary>
        protected async Task<T> SendAsync<T>(HttpMethod method, string route, HttpContent content, CancellationToken cancellationToken)
        {
            using (var request = new HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/" + route))
            {
                request.Content = content;
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                foreach (var header in HeaderLists)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                if (!string.IsNullOrEmpty(_token))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _token);
                }

                using (var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false))
                {
                    var status = (int)response.StatusCode;
                    var body = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                    var headers = response.Headers.Concat(response.Content.Headers).ToDictionary(h => h.Key, h => h.Value);

                    if (status == 204)
                    {
                        return default(T);
                    }
                    if (status != 200)
                    {
                        throw new SwaggerException("The HTTP status code of the response was not expected (" + status + ").", status, body, headers, null);
                    }
                    if (typeof(T) == typeof(object))
                    {
                        return default(T);
                    }
                    try
                    {
                        return JsonConvert.DeserializeObject<T>(body);
                    }
                    catch (JsonException exception)
                    {
                        throw new SwaggerException("Could not deserialize the response body.", status, body, headers, exception);
                    }
                }
            }
        }

        /// <summary>
        /// As the phone's HTTP handler does, a server that can't be reached is reported as a
        /// WebException (ConnectFailure), the type the app catches to fall back offline.
        /// </summary>
        private class ConnectFailureHandler : DelegatingHandler
        {
            public ConnectFailureHandler() : base(new HttpClientHandler())
            {
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                try
                {
                    return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                }
                catch (HttpRequestException exception) when (exception.InnerException is System.Net.Sockets.SocketException)
                {
                    throw new WebException(exception.Message, exception, WebExceptionStatus.ConnectFailure, null);
                }
            }
        }
    }
}
