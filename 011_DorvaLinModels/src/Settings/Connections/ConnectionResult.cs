namespace DorvaLin.Models.Settings.Connections
{
    /// <summary>
    /// Sign-in answer. An empty ErrorCode means success, and then userMenuWrap holds the user's
    /// configuration.
    /// </summary>
    public class ConnectionResult
    {
        public string ErrorCode { get; set; } = string.Empty;
        public UserConfiguration userMenuWrap { get; set; }
    }
}
