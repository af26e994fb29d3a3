/*
 * Resolves an image file for a mission type. A string, the first List<string> item, or the first
 * TemplatedText value is parsed as EMissionType, Standard is used when parsing fails, and the
 * image path comes from PreferencesApp.MissionTypeImageMapping.
 */
using System.Globalization;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Templates;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.ValueConverters;

public class MissionTypeToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null) return null;
        var textValue = string.Empty;
        if (value.GetType() == typeof(string))
            textValue = value as string;
        else if (value.GetType() == typeof(List<string>))
            textValue = (value as List<string>)[0];
        else if (value.GetType() == typeof(List<TemplatedText>))
            textValue = (value as List<TemplatedText>)[0].Value;
        // Any other input type leaves the text empty, so parsing fails and Standard's image is
        // used.
        if (!EMissionType.TryParse(textValue, out EMissionType typeValue))
            typeValue = EMissionType.Standard;
        // A type with no mapping leaves imgPath null, and that null is passed to FromFile.
        PreferencesApp.MissionTypeImageMapping.TryGetValue(typeValue, out string imgPath);
        return ImageSource.FromFile(imgPath);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
