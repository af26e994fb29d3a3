namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Signed-in driver.
    /// </summary>
    public class User
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
