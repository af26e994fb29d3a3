using DorvaLin.Models.Settings.Templates.Enums;

namespace DorvaLin.Models.Settings.Templates
{
    /// <summary>
    /// One text of a template: Value is a format string whose {0}, {1}... take the values of
    /// ParameterNames, paths such as "Mission.Address.Town" or "Order.Articles[0].Pallets".
    /// </summary>
    public class TemplateItem
    {
        public string Value { get; set; }
        public string[] ParameterNames { get; set; }
        /// <summary>
        /// Colours as hexadecimal RGB, e.g. "995500"; empty keeps the style's colour.
        /// </summary>
        public string ForegroundColor { get; set; } = string.Empty;
        public string BackgroundColor { get; set; } = string.Empty;
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        /// <summary>
        /// False puts the next text on the same line; null is read as true once the item is applied.
        /// </summary>
        public bool? LineFeed { get; set; }
        public bool IsTitle { get; set; }
        public ETemplateItemAlignmentOptions Alignment { get; set; }
        /// <summary>
        /// Names a special renderer or converter for the value; empty for plain text.
        /// </summary>
        public string Renderer { get; set; } = string.Empty;
    }
}
