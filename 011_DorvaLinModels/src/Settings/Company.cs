namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Transport company of the user; Code is the gateway code given at sign-in.
    /// </summary>
    public class Company
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
