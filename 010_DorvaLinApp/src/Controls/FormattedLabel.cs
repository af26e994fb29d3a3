/*
 * Shows a TemplatedText binding context as a styled label. OnBindingContextChanged copies the text
 * and applies the title style, bold or italic, hex colors and alignment. SetConverter is meant to
 * run afterwards, because it reads the Text already set from the context. For the "MissionType"
 * renderer it swaps that Text for a localized resource and colors the background by mission type.
 */
using DorvaLin.App.Models.Templates;
using DorvaLin.App.Resources;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings.Templates.Enums;
using DorvaLin.Utility;

namespace DorvaLin.App.Controls;

public class FormattedLabel : Label
{
    /// <summary>
    /// Null whenever the binding context is not a TemplatedText.
    /// </summary>
    public string TextValue => (BindingContext as TemplatedText)?.Value;

    public FormattedLabel()
    {
        XDebug.WriteLine("new instance created");
        // Base style class, which the title or mission style later replaces rather than adds to.
        this.StyleClass = ["DefaultLabelStyle"];
    }

    /// <summary>
    /// Contexts that are not TemplatedText leave the label as it was.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        if (BindingContext is not TemplatedText templatedText) { return; }

        Text = templatedText.Value;

        if (templatedText.IsTitle)
        {
            this.StyleClass = ["TitleLabelStyle"];
        }

        if (templatedText.FontBold)
        {
            FontAttributes = FontAttributes.Bold;
        }

        if (templatedText.FontItalic)
        {
            FontAttributes = FontAttributes.Italic;
        }

        // An empty color string keeps the styled color.
        if (!templatedText.ForegroundColor.Equals(string.Empty))
        {
            TextColor = Color.FromHex(templatedText.ForegroundColor);
        }

        if (!templatedText.BackgroundColor.Equals(string.Empty))
        {
            BackgroundColor = Color.FromHex(templatedText.BackgroundColor);
        }

        // None keeps the alignment from the style.
        if (templatedText.Alignment != ETemplateItemAlignmentOptions.None)
        {
            switch (templatedText.Alignment)
            {
                default:
                    return;
                case ETemplateItemAlignmentOptions.Left:
                    HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Start;
                    break;
                case ETemplateItemAlignmentOptions.Center:
                    HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center;
                    break;
                case ETemplateItemAlignmentOptions.Right:
                    HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End;
                    break;
            }
        }
    }

    public void SetConverter(string rendererName)
    {
        if (rendererName == "MissionType")
        {
            // The raw text is kept before localization because the enum parse needs the
            // untranslated name, not the resource string.
            var textValue = this.Text;
            this.Text = MobileResources.ResourceManager.GetString(this.Text, MobileResources.Culture);

            // Text that names no EMissionType member falls back to Unknown.
            if (!Enum.TryParse(typeof(EMissionType), textValue, out object missionType))
                missionType = EMissionType.Unknown;

            // When the type has no mapping, staticResource stays null and the background is left
            // unchanged.
            DorvaLin.App.Models.App.PreferencesApp.MissionTypeColoredStyleMapping.TryGetValue((EMissionType)missionType, out string staticResource);

            if (!string.IsNullOrEmpty(staticResource))
            {
                Application.Current.Resources.TryGetValue(staticResource, out var resourceColor);
                this.BackgroundColor = (Color)resourceColor;
            }

            this.StyleClass = ["MissionLabelStyle"];
        }
    }
}
