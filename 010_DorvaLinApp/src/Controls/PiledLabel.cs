/*
 * Shows a bound List<string> as plain text with each item followed by "\r\n", so ["A","B"] gives
 * "A\r\nB\r\n". Other contexts leave the text unchanged.
 */
namespace DorvaLin.App.Controls
{
    public class PiledLabel : Label
    {
        public PiledLabel()
        {
            this.StyleClass = new[] { "DefaultLabelStyle" };
        }
        protected override void OnBindingContextChanged()
        {
            List<string> source = BindingContext as List<string>;
            if (source == null)
            {
                return;
            }
            this.Text = string.Empty;
            for (int i = 0; i < source.Count; i++)
            {
                this.Text += source[i] + "\r\n";
            }
        }
    }
}
