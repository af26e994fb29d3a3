/*
 * Maps true to bold and false to null, which means no font attribute. Converting back simply
 * inverts the boolean.
 */
using System.Globalization;

namespace DorvaLin.App.ValueConverters;

public class BooleanToBoldHUConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        object colorValue = null;
        // The cast throws on null or on any non-bool value.
        if ((bool)value)
            colorValue = FontAttributes.Bold;
        return colorValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }
}
