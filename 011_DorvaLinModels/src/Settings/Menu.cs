namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// One entry of the side menu; Action names the page it opens.
    /// </summary>
    public class Menu
    {
        public string Code { get; set; }
        public string Label { get; set; }
        public string Action { get; set; }
        public string IconId { get; set; }
    }
}
