using System.Globalization;
using DorvaLin.App.Models.Enums;

namespace DorvaLin.App.ValueConverters;

/// <summary>
/// True when a mission with this status can be started.
/// </summary>
public class EMissionStatusStartToBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is EMissionStatus status && status.MissionsStart();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
