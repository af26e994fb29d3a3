namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Account of the user at an outside provider, such as the e-CMR service.
    /// </summary>
    public class ExternalCredential
    {
        public string Id { get; set; }
        public string Password { get; set; }
        public string Provider { get; set; }
    }
}
