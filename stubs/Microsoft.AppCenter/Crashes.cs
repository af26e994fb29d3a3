// Stand-in for App Center's Crashes: prints each reported error instead of sending it.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes;

public static class Crashes
{
    public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
    {
        Console.WriteLine($"[AppCenter] TrackError {exception?.GetType().Name}: {exception?.Message} {AppCenter.Format(properties)} attachments: {attachments?.Length ?? 0}\n{exception?.StackTrace}");
    }
}
