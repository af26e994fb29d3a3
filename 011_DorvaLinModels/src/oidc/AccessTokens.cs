using System;

namespace DorvaLin.Models.oidc
{
    /// <summary>
    /// Token given by the identity server, kept by the app until ExpirationDate.
    /// </summary>
    public class AccessTokens
    {
        public string AccessToken { get; set; }
        public DateTime ExpirationDate { get; set; }
    }
}
