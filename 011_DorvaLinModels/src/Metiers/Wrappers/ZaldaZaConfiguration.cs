using DorvaLin.Models.Settings;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// e-CMR settings of the company, with the user's account at the provider.
    /// </summary>
    public class ZaldaZaConfiguration : ExternalCredential
    {
        public bool Active { get; set; }
    }
}
