/*
 * Chooses between two colour resources of the running application by a boolean, and inverts the
 * boolean when converting back.
 */
using System.Globalization;

namespace DorvaLin.App.ValueConverters;

public class BooleanToColorHUConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        object colorValue = null;
        // If the key is missing, TryGetValue leaves colorValue null, and that null is returned.
        // The cast throws on null input.
        if ((bool)value)
            Application.Current.Resources.TryGetValue("HandingUnitAddedUnknown", out colorValue);
        else
            Application.Current.Resources.TryGetValue("MiddleGrey", out colorValue);
        return colorValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }
}
