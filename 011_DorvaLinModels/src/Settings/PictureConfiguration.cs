namespace DorvaLin.Models.Settings
{
    /// <summary>
    /// Size and colour applied to pictures before they are sent.
    /// </summary>
    public class PictureConfiguration
    {
        public EImageScaleSize MaxSize { get; set; }
        public EImageColorMode ColorMode { get; set; }
    }
}
