/*
 * Value converter for bool bindings that maps true to false and false to true on both sides of the
 * binding.
 */
using System.Globalization;

namespace DorvaLin.App.ValueConverters;

/// <summary>
/// Negates a bool both ways.
/// </summary>
public class InverseBoolValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The unboxing cast throws when the bound value is null or not a bool, so the source must
        // always hold a bool.
        return !(bool)value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }
}
