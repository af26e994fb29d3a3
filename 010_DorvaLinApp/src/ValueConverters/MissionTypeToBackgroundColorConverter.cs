/*
 * Picks a background colour for a mission type. The input is reduced to text, parsed as
 * EMissionType with Standard as the fallback, mapped to a style key through
 * PreferencesApp.MissionTypeColorStyleMapping, and resolved in the application resources. Null
 * input, or a type with no key, gives the fixed fallback colour.
 */
using System.Globalization;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Templates;
using DorvaLin.Models.Metiers.Enums;


namespace DorvaLin.App.ValueConverters;

public class MissionTypeToBackgroundColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null) 
            return Color.FromHex("00FFFFFF");
        object colorValue;
        var textValue = string.Empty;
        // Matching is on the exact type, so a subclass of List is not recognised and leaves the
        // text empty. For lists only the first element counts, so an empty list throws.
        if (value.GetType() == typeof(string))
            textValue = value as string;
        else if (value.GetType() == typeof(List<string>))
            textValue = (value as List<string>)[0];
        else if (value.GetType() == typeof(List<TemplatedText>))
            textValue = (value as List<TemplatedText>)[0].Value;
        else if (value.GetType() == typeof(EMissionType))
            textValue = value.ToString();
        // Enum parsing also accepts names and numbers. For example, "xyz" or "" fails and falls
        // back to Standard.
        if (!EMissionType.TryParse(textValue, out EMissionType typeValue))
            typeValue = EMissionType.Standard;
        PreferencesApp.MissionTypeColorStyleMapping.TryGetValue(typeValue, out string styleColor);
        if (string.IsNullOrEmpty(styleColor))
            return Color.FromHex("00FFFFFF");
        Application.Current.Resources.TryGetValue(styleColor, out colorValue);
        return colorValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
