/*
 * Contract for authenticating against an OIDC server, either as the client or as a user, and
 * reading the tokens.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using DorvaLin.Models.oidc;
using DorvaLin.Utility;

namespace DorvaLin.Service.Consumer
{
    public interface IOIDCTokenService
    {
        string BaseUrl { get; }
        Task AuthenticateClientAsync();
        Task AuthenticateUserAsync(string username, string pwd);
        AccessTokens Token { get; }
    }
}
