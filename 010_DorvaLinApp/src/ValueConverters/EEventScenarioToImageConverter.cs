using System.Globalization;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Enums;

namespace DorvaLin.App.ValueConverters;

/// <summary>
/// The image of a pending event's kind (scan, mission start or end); null for anything else.
/// </summary>
public class EEventScenarioToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is EEventType eventType && PreferencesApp.ScenarioAsImageMapping.TryGetValue(eventType, out string imgPath))
            return ImageSource.FromFile(imgPath);
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
