/*
 * Gets a bearer token from an OAuth token endpoint through a form post and keeps it in Token for
 * other code to read. The two public methods only build the grant part of the form. They share
 * requestTokenAsync, which adds the client's id and secret and posts through the HttpClient that
 * XCClientBase shares. A 200 answer replaces Token, a 400 or 401 clears it, and any other status
 * or an unreadable body throws a SwaggerException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DorvaLin.Models.Exceptions;
using DorvaLin.Models.oidc;

namespace DorvaLin.Service.Consumer
{
    /// <summary>
    /// Gets OIDC tokens from the gateway's token endpoint (form post, client credentials or password
    /// grant) and keeps the last one in Token.
    /// </summary>
    public class OIDCTokenService : IOIDCTokenService
    {
        private readonly string _clientId;
        private readonly string _clientSecret;

        public string BaseUrl { get; }

        public AccessTokens Token { get; private set; }

        /// <param name="tokenEndpoint">Token endpoint, the gateway url followed by "auth".</param>
        /// <param name="accessTokens">Token kept from an earlier run, or null.</param>
        public OIDCTokenService(string tokenEndpoint, string clientId, string clientSecret, AccessTokens accessTokens)
        {
            BaseUrl = tokenEndpoint;
            _clientId = clientId;
            _clientSecret = clientSecret;
            // Token may start as null or as one kept from an earlier run; nothing here checks
            // whether it has expired.
            Token = accessTokens;
        }

        public Task AuthenticateClientAsync()
        {
            // Only the client's own credentials are sent, so the token belongs to the app rather
            // than to a driver.
            return requestTokenAsync(new Dictionary<string, string> { { "grant_type", "client_credentials" } });
        }

        /// <summary>
        /// A refused user (400 or 401, e.g. invalid_grant) leaves Token null.
        /// </summary>
        public Task AuthenticateUserAsync(string username, string pwd)
        {
            // A null password is sent as an empty field rather than left out of the form.
            return requestTokenAsync(new Dictionary<string, string> { { "grant_type", "password" }, { "username", username }, { "password", pwd ?? string.Empty } });
        }

        private async Task requestTokenAsync(Dictionary<string, string> form)
        {
            // Each caller passes a new dictionary, so adding the id and secret here changes
            // nothing shared. They travel in the form body, not in a Basic header.
            form["client_id"] = _clientId;
            form["client_secret"] = _clientSecret;

            // This uses XCClientBase's static client and so its connection pool and
            // ConnectFailureHandler: a server that can't be reached comes out as a WebException,
            // not as a status.
            using (var response = await XCClientBase.Http.PostAsync(BaseUrl, new FormUrlEncodedContent(form)).ConfigureAwait(false))
            {
                var status = (int)response.StatusCode;
                // The body is read before the status check so that it can go into the exception.
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A refused grant drops any earlier token instead of keeping a stale one, and it
                // returns without throwing. The caller learns of the failure only through Token
                // being null.
                if (status == 400 || status == 401)
                {
                    Token = null;
                    return;
                }
                var headers = response.Headers.Concat(response.Content.Headers).ToDictionary(h => h.Key, h => h.Value);
                if (status != 200)
                {
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status + ").", status, body, headers, null);
                }

                TokenResponse tokenResponse;
                try
                {
                    tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(body);
                }
                catch (JsonException exception)
                {
                    throw new SwaggerException("Could not deserialize the response body.", status, body, headers, exception);
                }
                // Expiry counts from the moment the answer is read, in local time: expires_in 3600
                // read at 10:00 gives 11:00. A missing expires_in reads as 0, so the token is
                // already due.
                Token = new AccessTokens { AccessToken = tokenResponse.AccessToken, ExpirationDate = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn) };
            }
        }

        /// <summary>
        /// The token endpoint's answer (RFC 6749, 5.1).
        /// </summary>
        private class TokenResponse
        {
            [JsonProperty("access_token")]
            public string AccessToken { get; set; }

            [JsonProperty("expires_in")]
            public int ExpiresIn { get; set; }
        }
    }
}
