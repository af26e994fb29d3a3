/*
 * Turns a XAML Source string into an image. Null gives null, and a value ending in ".png"
 * (case-sensitive) loads as a file. Anything else is decoded as Base64 each time the stream is
 * opened, so invalid text throws only at that point.
 */
using System;

namespace DorvaLin.App.MarkupExtensions
{
    [ContentProperty(nameof(Source))]
    public class ImageResourceMarkupExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if(Source == null)
            {
                return null;
            }
            else if(Source.EndsWith(".png"))
            {
                return ImageSource.FromFile(Source);
            }
            else
            {
                return ImageSource.FromStream(() =>
                {
                    byte[] imageBytes = Convert.FromBase64String(Source);
                    MemoryStream ms = new(imageBytes);
                    return ms;
                });
            }
        }
    }
}
