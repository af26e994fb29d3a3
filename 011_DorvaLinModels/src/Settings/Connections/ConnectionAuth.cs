namespace DorvaLin.Models.Settings.Connections
{
    /// <summary>
    /// Sign-in request: the gateway (company) code, the user's credentials and the app version.
    /// </summary>
    public class ConnectionAuth
    {
        public string GatewayCode { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string MobileVersion { get; set; }
    }
}
