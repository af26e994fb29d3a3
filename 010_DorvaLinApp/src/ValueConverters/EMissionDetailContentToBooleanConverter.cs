using System.Globalization;

namespace DorvaLin.App.ValueConverters;

/// <summary>
/// True when the detail content shown equals the content given as converter parameter.
/// </summary>
public class EMissionDetailContentToBooleanConverter : IValueConverter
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
