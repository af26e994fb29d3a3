using System.Globalization;

namespace DorvaLin.App.ValueConverters;

/// <summary>
/// True when the mission status equals the status given as converter parameter.
/// </summary>
public class EMissionStatusToBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Equals(value, parameter);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
