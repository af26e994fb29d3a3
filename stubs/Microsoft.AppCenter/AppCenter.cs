// Stand-in for App Center's AppCenter: prints the start and the user id instead of reporting them.
using System;
using System.Linq;

namespace Microsoft.AppCenter;

public static class AppCenter
{
    public static void Start(string appSecret, params Type[] services)
    {
        Console.WriteLine($"[AppCenter] Start {appSecret} services: {string.Join(", ", services.Select(s => s.Name))}");
    }

    public static void SetUserId(string userId)
    {
        Console.WriteLine($"[AppCenter] SetUserId {userId}");
    }

    internal static string Format(System.Collections.Generic.IDictionary<string, string> properties)
    {
        return properties == null ? "" : string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
    }
}
