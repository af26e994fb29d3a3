// Stand-in for the push back end's DeviceInstallation: one device registered for notifications,
// sent by the app to the installation route of its notification service.
using System.Collections.Generic;

namespace PushNotification.Service.Models;

public class DeviceInstallation
{
    public string InstallationId { get; set; }

    public string Platform { get; set; }

    /// <summary>
    /// The device's token at the push provider.
    /// </summary>
    public string PushChannel { get; set; }

    public List<string> Tags { get; set; } = new List<string>();
}
