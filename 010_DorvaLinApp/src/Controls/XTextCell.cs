/*
 * A TextCell with white text whose detail color comes from the "DigitalEditionSecondary"
 * application resource, which must hold a Color.
 */
namespace DorvaLin.App.Controls
{
    public class XTextCell : TextCell
    {
        public XTextCell() : this(null) { }
        public XTextCell(string styleclass = "")
        {
            if (string.IsNullOrEmpty(styleclass))
                styleclass = "DefaultLabelStyle";
            this.DetailColor = (Microsoft.Maui.Graphics.Color)Application.Current.Resources["DigitalEditionSecondary"];
            this.TextColor = Microsoft.Maui.Graphics.Colors.White;
        }
    }
}
