/*
 * Turns a mission or scan event status into a colour. The status is looked up in
 * PreferencesApp.EventStatusAsColorStyleMapping to get a style key, and that key is then resolved
 * in the application resources. Null input, or a status with no key, gives the fixed fallback
 * colour. A value of any other type gives null.
 */
using System.Globalization;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;

namespace DorvaLin.App.ValueConverters;

public class MissionEventStatusToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null) 
            return Color.FromHex("00FFFFFF");
        object colorValue = null;
        if (value is EMissionEventStatus || value is EScanEventStatus)
        {
            string styleColor = null;
            if (value is EMissionEventStatus)
                PreferencesApp.EventStatusAsColorStyleMapping.TryGetValue((EMissionEventStatus)value, out styleColor);
            if (value is EScanEventStatus)
                PreferencesApp.EventStatusAsColorStyleMapping.TryGetValue((EMissionEventStatus)value, out styleColor);
            if (string.IsNullOrEmpty(styleColor))
                return Color.FromHex("00FFFFFF"); ;
            // A key that is absent from the resources leaves colorValue null.
            Application.Current.Resources.TryGetValue(styleColor, out colorValue);
        }
        return colorValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
