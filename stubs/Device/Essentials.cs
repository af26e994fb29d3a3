// Stand-in for the phone's platform services behind MAUI Essentials: preferences and secure storage
// kept in files under the data folder, a portrait phone display, the network online, a fixed GPS
// position, and the launcher, dialer, SMS and e-mail apps printing what they would open.
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace DorvaLin.Device;

/// <summary>
/// Install runs once on the main thread before the app starts and swaps each Essentials default by
/// reflection, so later static calls reach these classes; preferences and secure storage use
/// separate JSON files with one key format, and captured photos land in the cache folder made here.
/// </summary>
static class Essentials
{
    /// <summary>Sets each Essentials implementation as the platform does (their setters are internal).</summary>
    public static void Install(string dataDir, Microsoft.Maui.Devices.Sensors.Location position, string photo, TextWriter log)
    {
        var files = new FileSystemImpl(dataDir);
        Set(typeof(Preferences), "SetDefault", new PreferencesImpl(Path.Combine(dataDir, "preferences.json")));
        // Values here sit as plain JSON in securestorage.json, unlike the platform's secure
        // storage, which encrypts them with a device key.
        Set(typeof(SecureStorage), "SetDefault", new SecureStorageImpl(new PreferencesImpl(Path.Combine(dataDir, "securestorage.json"))));
        Set(typeof(FileSystem), "SetCurrent", files);
        Set(typeof(DeviceDisplay), "SetCurrent", new DisplayImpl());
        Set(typeof(DeviceInfo), "SetCurrent", new DeviceInfoImpl());
        Set(typeof(AppInfo), "SetCurrent", new AppInfoImpl());
        Set(typeof(VersionTracking), "SetDefault", new VersionTrackingImpl());
        Set(typeof(Connectivity), "SetCurrent", new ConnectivityImpl());
        Set(typeof(Geolocation), "SetDefault", new GeolocationImpl(position));
        Set(typeof(Launcher), "SetDefault", new LauncherImpl(log));
        Set(typeof(PhoneDialer), "SetDefault", new DialerImpl(log));
        Set(typeof(Sms), "SetDefault", new SmsImpl(log));
        Set(typeof(Email), "SetDefault", new EmailImpl(log));
        Set(typeof(Clipboard), "SetDefault", new ClipboardImpl());
        Set(typeof(MediaPicker), "SetDefault", new MediaPickerImpl(photo, files));
    }

    static void Set(Type type, string method, object impl) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(null, [impl]);

    sealed class PreferencesImpl(string file) : IPreferences
    {
        readonly Dictionary<string, string> _values = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new();

        static string Key(string key, string sharedName) => string.IsNullOrEmpty(sharedName) ? key : $"{sharedName}/{key}";
        void Save() { lock (_values) File.WriteAllText(file, JsonSerializer.Serialize(_values)); }

        public bool ContainsKey(string key, string sharedName = null) { lock (_values) return _values.ContainsKey(Key(key, sharedName)); }
        public void Remove(string key, string sharedName = null) { lock (_values) _values.Remove(Key(key, sharedName)); Save(); }
        public void Clear(string sharedName = null)
        {
            lock (_values) foreach (var k in _values.Keys.Where(k => string.IsNullOrEmpty(sharedName) ? !k.Contains('/') : k.StartsWith(sharedName + "/")).ToList()) _values.Remove(k);
            Save();
        }
        public void Set<T>(string key, T value, string sharedName = null)
        {
            lock (_values)
            {
                if (value is null) _values.Remove(Key(key, sharedName));
                else _values[Key(key, sharedName)] = value is DateTime d ? d.ToBinary().ToString() : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            Save();
        }
        public T Get<T>(string key, T defaultValue, string sharedName = null)
        {
            string text;
            lock (_values) if (!_values.TryGetValue(Key(key, sharedName), out text)) return defaultValue;
            if (typeof(T) == typeof(DateTime)) return (T)(object)DateTime.FromBinary(long.Parse(text));
            if (typeof(T) == typeof(DateTimeOffset)) return (T)(object)DateTimeOffset.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            return (T)Convert.ChangeType(text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    sealed class SecureStorageImpl(PreferencesImpl store) : ISecureStorage
    {
        public Task<string> GetAsync(string key) => Task.FromResult(store.Get<string>(key, null));
        public Task SetAsync(string key, string value) { store.Set(key, value); return Task.CompletedTask; }
        public bool Remove(string key) { var had = store.ContainsKey(key); store.Remove(key); return had; }
        public void RemoveAll() => store.Clear();
    }

    sealed class FileSystemImpl : IFileSystem
    {
        public FileSystemImpl(string dataDir)
        {
            AppDataDirectory = Directory.CreateDirectory(Path.Combine(dataDir, "files")).FullName;
            CacheDirectory = Directory.CreateDirectory(Path.Combine(dataDir, "cache")).FullName;
            // Android's .NET puts Environment's ApplicationData and LocalApplicationData in the app's files folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(AppDataDirectory, ".config")).FullName);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(AppDataDirectory, ".local", "share")).FullName);
        }
        public string CacheDirectory { get; }
        public string AppDataDirectory { get; }
        /// <summary>
        /// No file is packaged with the app here: opening throws at once instead of returning a
        /// faulted task, whereas MAUI reads bundled raw assets.
        /// </summary>
        public Task<Stream> OpenAppPackageFileAsync(string filename) => throw new FileNotFoundException(filename);
        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(false);
    }

    sealed class DisplayImpl : IDeviceDisplay
    {
        public bool KeepScreenOn { get; set; }
        public DisplayInfo MainDisplayInfo => new(1080, 2400, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
    }

    sealed class DeviceInfoImpl : IDeviceInfo
    {
        public string Model => "Device";
        public string Manufacturer => "DorvaLin";
        public string Name => "device";
        public string VersionString => "14";
        public Version Version => new(14, 0);
        public DevicePlatform Platform => DevicePlatform.Android;
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public DeviceType DeviceType => DeviceType.Virtual;
    }

    sealed class AppInfoImpl : IAppInfo
    {
        public string PackageName => "com.fennolix.dorvalin";
        public string Name => "DorvaLin";
        public string VersionString => typeof(Essentials).Assembly.GetName().Version!.ToString(3);
        public Version Version => typeof(Essentials).Assembly.GetName().Version!;
        public string BuildString => Version.Revision.ToString();
        public void ShowSettingsUI() { }
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    }

    sealed class VersionTrackingImpl : IVersionTracking
    {
        readonly string _version = new AppInfoImpl().VersionString, _build = new AppInfoImpl().BuildString;
        public void Track() { }
        /// <summary>
        /// Every launch counts as a repeat here and no earlier version is known, unlike MAUI, which
        /// reports a first launch after install.
        /// </summary>
        public bool IsFirstLaunchEver => false;
        public bool IsFirstLaunchForCurrentVersion => false;
        public bool IsFirstLaunchForCurrentBuild => false;
        public string CurrentVersion => _version;
        public string CurrentBuild => _build;
        public string PreviousVersion => null;
        public string PreviousBuild => null;
        public string FirstInstalledVersion => _version;
        public string FirstInstalledBuild => _build;
        public IReadOnlyList<string> VersionHistory => [_version];
        public IReadOnlyList<string> BuildHistory => [_build];
        public bool IsFirstLaunchForVersion(string version) => false;
        public bool IsFirstLaunchForBuild(string build) => false;
    }

    sealed class ConnectivityImpl : IConnectivity
    {
        public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
        public NetworkAccess NetworkAccess => NetworkAccess.Internet;
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
    }

    sealed class GeolocationImpl(Microsoft.Maui.Devices.Sensors.Location position) : IGeolocation
    {
        Microsoft.Maui.Devices.Sensors.Location Now() => new(position.Latitude, position.Longitude, DateTimeOffset.Now) { Accuracy = 5 };
        public Task<Microsoft.Maui.Devices.Sensors.Location> GetLastKnownLocationAsync() => Task.FromResult(Now());
        /// <summary>
        /// The request's accuracy and timeout and the token are ignored: each call gives the
        /// configured point, accuracy 5, stamped now, and listening never starts.
        /// </summary>
        public Task<Microsoft.Maui.Devices.Sensors.Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult(Now());
        public bool IsListeningForeground => false;
        public bool IsEnabled => true;
        public event EventHandler<GeolocationLocationChangedEventArgs> LocationChanged { add { } remove { } }
        public event EventHandler<GeolocationListeningFailedEventArgs> ListeningFailed { add { } remove { } }
        public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request) => Task.FromResult(false);
        public void StopListeningForeground() { }
    }

    sealed class LauncherImpl(TextWriter log) : ILauncher
    {
        /// <summary>
        /// Every URI counts as openable; nothing opens, the URI is only logged.
        /// </summary>
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri) { log.WriteLine($"[open] {uri}"); return Task.FromResult(true); }
        public Task<bool> OpenAsync(OpenFileRequest request) { log.WriteLine($"[open file] {request.File.FullPath}"); return Task.FromResult(true); }
        public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    }

    sealed class DialerImpl(TextWriter log) : IPhoneDialer
    {
        public bool IsSupported => true;
        public void Open(string number) => log.WriteLine($"[dial] {number}");
    }

    sealed class SmsImpl(TextWriter log) : ISms
    {
        public bool IsComposeSupported => true;
        public Task ComposeAsync(SmsMessage message)
        {
            log.WriteLine($"[sms] {string.Join(",", message?.Recipients ?? [])} {message?.Body}");
            return Task.CompletedTask;
        }
    }

    sealed class EmailImpl(TextWriter log) : IEmail
    {
        public bool IsComposeSupported => true;
        public Task ComposeAsync(EmailMessage message)
        {
            log.WriteLine($"[mail] {string.Join(",", message?.To ?? [])} {message?.Subject}");
            return Task.CompletedTask;
        }
    }

    sealed class ClipboardImpl : IClipboard
    {
        string _text;
        public Task SetTextAsync(string text) { _text = text; ClipboardContentChanged?.Invoke(this, EventArgs.Empty); return Task.CompletedTask; }
        public bool HasText => _text != null;
        public Task<string> GetTextAsync() => Task.FromResult(_text);
        public event EventHandler<EventArgs> ClipboardContentChanged;
    }

    /// <summary>The camera: a capture hands back a copy of the photo file given on the command line.</summary>
    sealed class MediaPickerImpl(string photo, FileSystemImpl files) : IMediaPicker
    {
        /// <summary>
        /// Capture is offered only when a photo path was given; picking a photo returns a fresh
        /// copy of that file, not a chooser, and the multi-pick and video calls give nothing.
        /// </summary>
        public bool IsCaptureSupported => photo != null;
        public Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null)
        {
            var copy = Path.Combine(files.CacheDirectory, $"IMG_{DateTime.Now:yyyyMMdd_HHmmssfff}{Path.GetExtension(photo)}");
            File.Copy(photo, copy);
            return Task.FromResult(new FileResult(copy));
        }
        public Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => CapturePhotoAsync(options);
        public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions options = null) => Task.FromResult(new List<FileResult>());
        public Task<FileResult> PickVideoAsync(MediaPickerOptions options = null) => Task.FromResult<FileResult>(null);
        public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions options = null) => Task.FromResult(new List<FileResult>());
        public Task<FileResult> CaptureVideoAsync(MediaPickerOptions options = null) => Task.FromResult<FileResult>(null);
    }
}
