namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Configuration returned at sign-in, with the user and company it belongs to; the app stores
    /// it as JSON for offline starts.
    /// </summary>
    public class UserConfiguration : Configuration
    {
        public User User { get; set; }
        public Company Company { get; set; }
    }
}
