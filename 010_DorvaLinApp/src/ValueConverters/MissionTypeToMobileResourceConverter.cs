/*
 * Looks up a localized label named after the mission type's enum name, in MobileResources'
 * culture, and returns an empty string when the conversion throws.
 */
using System.Globalization;
using DorvaLin.App.Resources;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Utility;

namespace DorvaLin.App.ValueConverters;

public class MissionTypeToMobileResourceConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        try
        {
            // A null or non-EMissionType value makes the cast throw. The error is logged and
            // execution falls through to the empty string.
            EMissionType missionType = (EMissionType)value;
            // A name with no resource entry returns null rather than an empty string.
            return MobileResources.ResourceManager.GetString(missionType.ToString(), MobileResources.Culture);
        }
        catch (Exception)
        {
            XDebug.WriteLine($"ConverterError - unable to convert value '{value}'");
        }
        return string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
