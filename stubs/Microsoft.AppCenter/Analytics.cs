// Stand-in for App Center's Analytics: prints each event instead of sending it.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics;

public static class Analytics
{
    public static void TrackEvent(string name, IDictionary<string, string> properties = null)
    {
        Console.WriteLine($"[AppCenter] TrackEvent {name} {AppCenter.Format(properties)}");
    }
}
