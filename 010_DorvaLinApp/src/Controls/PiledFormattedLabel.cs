/*
 * Turns a bound List<TemplatedText> into the label's FormattedText, building one Span per item in
 * list order. Items that name a Renderer go to SetConverter, whose only case is "MissionType".
 * That case swaps the text for a localized resource string and colors the background by mission
 * type. Other items take their line feed, bold, italic and ARGB colors from their own fields. Any
 * other binding context returns early and leaves the label as it was.
 */
using DorvaLin.App.Models.Templates;
using DorvaLin.Utility;

namespace DorvaLin.App.Controls
{
    public class PiledFormattedLabel : Label
    {
        public PiledFormattedLabel()
        {
            XDebug.WriteLine("new instance created");
            this.StyleClass = new[] { "DefaultLabelStyle" };
        }
        protected override void OnBindingContextChanged()
        {
            List<TemplatedText> source = BindingContext as List<TemplatedText>;
            if (source == null)
            {
                return;
            }
            Text = string.Empty;
            FormattedString formattedString = new FormattedString();
            for (int i = 0; i < source.Count; i++)
            {
                var span = new Span() { Text = source[i].Value ?? "" };
                // A renderer replaces all per-item styling, so LineFeed, FontBold, FontItalic and
                // both colors are ignored for such items.
                if (!string.IsNullOrEmpty(source[i].Renderer))
                {
                    SetConverter(span, source[i].Renderer);
                }
                else 
                {
                    if (source[i].LineFeed)
                    {
                        span.Text += "\r\n";
                    }
                    if (source[i].FontBold)
                    {
                        span.FontAttributes = FontAttributes.Bold;
                    }
                    if (source[i].FontItalic)
                    {
                        // Italic is OR-ed in, so bold plus italic yields both flags, while italic
                        // alone yields just Italic.
                        span.FontAttributes |= FontAttributes.Italic;
                    }
                    // Non-empty color strings are parsed by Color.FromArgb as hex, for example
                    // "#FF0000".
                    if (!source[i].ForegroundColor.Equals(string.Empty))
                    {
                        span.TextColor = Microsoft.Maui.Graphics.Color.FromArgb(source[i].ForegroundColor);
                    }
                    if (!source[i].BackgroundColor.Equals(string.Empty))
                    {
                        span.BackgroundColor = Microsoft.Maui.Graphics.Color.FromArgb(source[i].BackgroundColor);
                    }
                }
                formattedString.Spans.Add(span);
            }
            this.FormattedText = formattedString;
        }

        public void SetConverter(Span component, string rendererName)
        {
            if (rendererName == "MissionType")
            {
                // The raw value is saved because the next line overwrites Text before the enum
                // parse needs it.
                string missionTypeValue = component.Text;
                component.Text = DorvaLin.App.Resources.MobileResources.ResourceManager.GetString(component.Text, DorvaLin.App.Resources.MobileResources.Culture);
                // An unparsable value falls back to EMissionType.unknown, which can still have its
                // own style mapping.
                if (!Enum.TryParse(missionTypeValue, out DorvaLin.Models.Metiers.Enums.EMissionType missionType))
                    missionType = DorvaLin.Models.Metiers.Enums.EMissionType.unknown;
                // MissionType spans always end with a line break, whatever the item's LineFeed
                // flag says.
                component.Text += "\r\n";
                Models.App.PreferencesApp.MissionTypeColoredStyleMapping.TryGetValue(missionType, out var currentMappingStyle);
                // When the type has no mapped style, the span keeps its default background.
                if (!string.IsNullOrEmpty(currentMappingStyle))
                {
                    // The mapped name is an application resource key whose value is cast to a
                    // Color.
                    Application.Current.Resources.TryGetValue(currentMappingStyle, out var Background);
                    component.BackgroundColor = (Microsoft.Maui.Graphics.Color)Background;
                }
            }
        }
    }
}
