/*
 * Registers this device with the push notification backend under user and company tags, caches the
 * push token and tags in secure storage, and removes the registration on sign-out.
 * RegisterDevice(user, company) stores the pair, and registerDeviceAsync clears it only after a
 * successful registration, so the parameterless RegisterDevice can retry a registration that
 * failed. RefreshRegistrationAsync re-sends the cached tags when the platform token differs from
 * the cached one. Services are looked up through the running MAUI application, so calls made
 * before it exists find no installation service.
 */
using DorvaLin.App.Droid;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Service.Consumer;
using DorvaLin.Utility;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using PushNotification.Service.Models;
using System.Text.Json;

namespace DorvaLin.App.Services.Notifications;

public class NotificationRegistrationService : INotificationRegistrationService
{
    /// <summary>
    /// Secure storage keys that registerDeviceAsync writes together and DeregisterDeviceAsync
    /// removes together.
    /// </summary>
    const string CachedDeviceTokenKey = "cached_device_token";
    const string CachedTagsKey = "cached_tags";

    IDeviceInstallationService? _deviceInstallationService;
    /// <summary>
    /// Resolved at each use from the app's service provider, because the instance is created before the
    /// platform application exists, and the consumer service makes a new client at each sign-in.
    /// </summary>
    IXCPNService? NotificationService =>
        IPlatformApplication.Current?.Services.GetService<IMobileConsumerService>()!.NotificationService;

    /// <summary>
    /// Cached once a lookup succeeds. While the application is not available it yields null, and
    /// the lookup is tried again on the next access.
    /// </summary>
    IDeviceInstallationService? DeviceInstallationService =>
        _deviceInstallationService ??= IPlatformApplication.Current?.Services.GetService<IDeviceInstallationService>();
    /// <summary>
    /// User and company of a registration that has not completed yet, cleared after each successful
    /// registration.
    /// </summary>
    string innerCompany = string.Empty;
    string innerUser = string.Empty;

    public NotificationRegistrationService()
    {
    }


    public async Task DeregisterDeviceAsync()
    {
        XDebug.WriteLine(
            $"[NOTIFICATION] DeregisterDeviceAsync Start");
        string? token = await SecureStorage.GetAsync(CachedDeviceTokenKey)!.ConfigureAwait(false);
        XDebug.WriteLine(
            $"[NOTIFICATION] DeregisterDeviceAsync Token ? ");

        // A missing cached token means no registration was stored, so there is nothing to delete.
        if (token == null)
            return;
        string? installationId = DeviceInstallationService?.GetDeviceId();
        if (string.IsNullOrWhiteSpace(installationId))
            throw new Exception("[NOTIFICATION] Unable to resolve an ID for the device.");
        XDebug.WriteLine(
            $"[NOTIFICATION] DeregisterDeviceAsync Calling API for device {installationId}");
        LoggerService.Instance.Log("DeregisterDevice",false);
        // Storage is cleared only after the delete call returns, so a failed call leaves the
        // cached token for a later attempt.
        await NotificationService!.ApiInstallationDeleteAsync(installationId!)!;
        SecureStorage.Remove(CachedDeviceTokenKey);
        SecureStorage.Remove(CachedTagsKey);
    }


    async Task registerDeviceAsync(params string[] tags)
    {
        XDebug.WriteLine(
            $"[NOTIFICATION] registerDeviceAsync Start");

        // The tags go into the installation, so user u1 and company c1 give the tags User:u1@c1
        // and Company:c1.
        DeviceInstallation? deviceInstallation = DeviceInstallationService?.GetDeviceInstallation(tags);
        await NotificationService!.ApiInstallationPutAsync(deviceInstallation!)!;
        // The push channel is cached as the token that RefreshRegistrationAsync compares against
        // the current platform token.
        await SecureStorage.SetAsync(CachedDeviceTokenKey, deviceInstallation!.PushChannel).ConfigureAwait(false);
        await SecureStorage.SetAsync(CachedTagsKey, JsonSerializer.Serialize(tags));
        innerUser = string.Empty;
        innerCompany = string.Empty;
        XDebug.WriteLine(
            $"[NOTIFICATION] registerDeviceAsync End");
    }


    public async Task RefreshRegistrationAsync()
    {
        XDebug.WriteLine(
            $"[NOTIFICATION] RefreshRegistrationAsync Start");
        string? cachedToken = await SecureStorage.GetAsync(CachedDeviceTokenKey)!.ConfigureAwait(false);
        string? cachedtags = await SecureStorage.GetAsync(CachedTagsKey)!.ConfigureAwait(false);

        // Re-registration happens only when an earlier registration was cached and the platform
        // now reports a different token that is not empty.
        if (string.IsNullOrWhiteSpace(cachedToken)
            || string.IsNullOrWhiteSpace(cachedtags)
            || string.IsNullOrWhiteSpace(DeviceInstallationService!.Token)
            || cachedToken == DeviceInstallationService.Token)
        {
            XDebug.WriteLine(
                $"[NOTIFICATION] RefreshRegistrationAsync SKIP Cause token existence : '{cachedToken}', '{cachedToken}', '{cachedtags}', , '{DeviceInstallationService.Token}'");
            return;
        }

        string[]? tags = JsonSerializer.Deserialize<string[]>(cachedtags);
        LoggerService.Instance.Log("RefreshRegistrationAsync from serialized tags",false);
        await registerDeviceAsync(tags!);
        XDebug.WriteLine(
            $"[NOTIFICATION] RefreshRegistrationAsync End");
    }

    public void UpdateRegistration(string? user, string? company)
    {
     
        // Registers with the user and company tags without awaiting; a failure is logged by the
        // continuation so the exception is observed.
        _ = RegisterDevice(user, company).ContinueWith(
            t => XDebug.WriteLine($"[NOTIFICATION] UpdateRegistration failed: {t.Exception?.GetBaseException().Message}"),
            TaskContinuationOptions.OnlyOnFaulted);
        // Runs as soon as registration has started, without waiting for it to finish.
        MainActivity.Instance.NotifActivity?.CheckPermissions();
    }

    public async Task RegisterDevice(string? user, string? company)
    {
        // Kept so the parameterless overload can retry if the registration below throws before it
        // clears them.
        innerUser = user!;
        innerCompany = company!;
        LoggerService.Instance.Log($"RegisterDevice N '{innerUser}' '{innerCompany}'",false);
        await registerDeviceAsync($"User:{user}@{company}", $"Company:{company}");
    }

    public async Task RegisterDevice()
    {
        XDebug.WriteLine(
            $"[NOTIFICATION] RegisterDevice Start with innerValues {innerUser} {innerCompany}");
        // Empty values mean no registration is pending, because registerDeviceAsync clears them on
        // success.
        if(string.IsNullOrEmpty(innerUser) || string.IsNullOrEmpty(innerCompany))
        {
            return;
        }
        LoggerService.Instance.Log($"RegisterDevice I '{innerUser}' '{innerCompany}'", false);
        await registerDeviceAsync($"User:{innerUser}@{innerCompany}", $"Company:{innerCompany}");
    }

}
