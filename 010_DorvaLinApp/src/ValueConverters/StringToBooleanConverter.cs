/*
 * Tells whether the bound value equals the parameter as strings. Any non-string becomes null, so
 * two non-strings compare equal.
 */
using System.Globalization;

namespace DorvaLin.App.ValueConverters;

public class StringToBooleanConverter : IValueConverter
{
    #region IValueConverter implementation

    public object Convert(object value, Type targetType,
                          object parameter, CultureInfo culture)
    {
        return value as string == parameter as string;
    }

    public object ConvertBack(object value, Type targetType,
                              object parameter, CultureInfo culture)
    {
        // Returns a bool, not a string. For example, value "A" with parameter "A" gives true.
        return value as string == parameter as string;
    }
    #endregion
}
