/*
 * Turns a string into an image source: a .png path is loaded as a file, and any other string is
 * decoded as Base64 image data.
 */
using System.Globalization;

namespace DorvaLin.App.ValueConverters;

public class ImageValueConverter : IValueConverter
{
    public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var imagePath = value as string;
        // A null or non-string value yields no image.
        if (imagePath is null)
            return null;
        // The check is case-sensitive, so ".PNG" goes down the Base64 path. Invalid Base64 throws
        // only later, when the stream factory runs.
        if (imagePath.EndsWith(".png"))
            return ImageSource.FromFile(imagePath);
        else
            return ImageSource.FromStream(() => new MemoryStream(System.Convert.FromBase64String(imagePath)));
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
