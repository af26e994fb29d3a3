/*
 * Wraps App Center: Init starts the Analytics and Crashes modules with one app secret string, and
 * the tracking methods pass their arguments straight through. Callers usually reach it through the
 * shared Instance.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace DorvaLin.App.Services;

public class AnalyticsService
{
    public AnalyticsService()
    {
    }

    public static AnalyticsService Instance { get; private set; } = new AnalyticsService();

    public void Init()
    {
        AppCenter.Start(
            "android=YOUR_ANDROID_APP_SECRET;ios=YOUR_IOS_APP_SECRET",
            typeof(Analytics),
            typeof(Crashes));
    }

    public void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
    => Crashes.TrackError(exception, properties, attachments);

    /// <summary>
    /// Because of the Optional attribute, C# callers may leave out properties, and it then arrives
    /// as null.
    /// </summary>
    public void TrackEvent(string name, [System.Runtime.InteropServices.Optional] IDictionary<string, string> properties) =>
        Analytics.TrackEvent(name, properties);
}
