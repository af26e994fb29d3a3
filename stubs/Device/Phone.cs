// Stand-in for the phone: starts the app as Android does (MainApplication, then MainActivity),
// shows its screen as text and hands it the user's touches, the hardware scanner's broadcasts,
// push notification intents, other apps' activity results and the passing of time. Shared by
// Program (the console) and the tests.
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;
using DorvaLin.App.Droid;
using DorvaLin.App.Droid.Services;
using DorvaLin.App.Services.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Mopups.Interfaces;

namespace DorvaLin.Device;

public sealed class Phone
{
    static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds(400), MaxWait = TimeSpan.FromSeconds(60);

    public MainLoop Loop { get; } = new();
    readonly Screen _screen = new();
    MainActivity _activity;

    /// <summary>Starts the app on a phone whose storage is <paramref name="dataDir"/>; returns its first screen.</summary>
    public static Phone Start(string dataDir, string position = null, string photo = null, TextWriter log = null)
    {
        var phone = new Phone();
        var latLon = (position ?? "48.8566,2.3522").Split(',').Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        phone.Loop.Invoke(() =>
        {
            Directory.CreateDirectory(dataDir);
            Essentials.Install(Path.GetFullPath(dataDir), new Microsoft.Maui.Devices.Sensors.Location(latLon[0], latLon[1]), photo, log ?? Console.Out);
            DispatcherProvider.SetCurrent(phone.Loop);
            DependencyService.Register<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, FontSizes>();
            new DorvaLin.App.MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
            phone._activity = new MainActivity();
            Call(phone._activity, "OnCreate", (Bundle)null);
            Call(phone._activity, "OnStart");
            Call(phone._activity, "OnResume");
            return 0;
        });
        phone.Loop.WaitIdle(Quiet, MaxWait);
        return phone;
    }

    /// <summary>The app's process dies (the phone is switched off): nothing of it runs any more.</summary>
    public void Kill()
    {
        Loop.Invoke(() => { Android.OS.Process.KillProcess(Android.OS.Process.MyPid()); return 0; });
        Loop.Stop();
        // Its memory goes with it: what its objects subscribed to MessagingCenter is reached no more.
        var center = typeof(DorvaLin.App.MessagingCenter);
        lock (center.GetField("_gate", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!)
            ((System.Collections.IDictionary)center.GetField("_subscriptions", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!).Clear();
    }

    static void Call(object target, string method, params object[] args)
    {
        var types = args.Length == 0 ? Type.EmptyTypes : new[] { typeof(Bundle) };
        if (args.FirstOrDefault() is Intent) types = [typeof(Intent)];
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, types)!.Invoke(target, args);
    }

    static IServiceProvider Services => IPlatformApplication.Current.Services;
    static IPopupNavigation Popups => (IPopupNavigation)Services.GetService<IPopupService>();

    /// <summary>The screen as text: the top popup, else the top modal page, else the current page.</summary>
    public string Screen() => Loop.Invoke(() =>
    {
        try { return Render(); }
        catch (Exception e) { return $"(the screen could not be drawn: {e})"; }
    });

    string Render()
    {
        var window = Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault();
        var root = window?.Page;
        var shell = root as Shell;
        if (Popups.PopupStack.LastOrDefault() is { } popup) return _screen.Render(popup, "popup", shell);
        if (root?.Navigation.ModalStack.LastOrDefault() is { } modal) return _screen.Render(modal, "modal", shell);
        var page = root switch
        {
            Shell s => s.CurrentPage,
            NavigationPage n => n.CurrentPage,
            FlyoutPage f => f.Detail is NavigationPage dn ? dn.CurrentPage : f.Detail,
            _ => root
        };
        return _screen.Render(page, "page", shell);
    }

    /// <summary>Runs one command line and returns the new screen (or what went wrong).</summary>
    public string Run(string line)
    {
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return Screen();
        string error = null;
        switch (parts[0])
        {
            case "tap" or "press" or "enter" or "type" or "pick" or "draw":
                if (parts.Length < 2 || !int.TryParse(parts[1], out var n)) return $"usage: {parts[0]} N{(parts[0] is "tap" or "press" or "enter" ? "" : " ...")}";
                if (parts[0] is "type" or "pick" or "draw" && parts.Length < 3) return $"usage: {parts[0]} N {(parts[0] == "pick" ? "index" : parts[0] == "draw" ? "x,y x,y ..." : "text")}";
                error = Loop.Invoke(() => _screen.Act(parts[0], n, parts.Length > 2 ? parts[2] : null, Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault()?.Page as Shell));
                break;
            case "back":
                Loop.Invoke(Back);
                break;
            case "home":
                Loop.Invoke(() => { Call(_activity, "OnPause"); Call(_activity, "OnStop"); return 0; });
                break;
            case "scan":
                if (parts.Length < 2) return "usage: scan CODE";
                Loop.Invoke(() => Scan(string.Join(' ', parts.Skip(1))));
                break;
            case "push":
                if (parts.Length < 2) return "usage: push ACTION [CONTENT]";
                Loop.Invoke(() =>
                {
                    var intent = new Intent();
                    intent.PutExtra("action", parts[1]);
                    if (parts.Length > 2) intent.PutExtra("parameters", parts[2]);
                    Call(_activity, "OnNewIntent", intent);
                    return 0;
                });
                break;
            case "result":
                if (parts.Length < 2 || !int.TryParse(parts[1], out var resultCode)) return "usage: result CODE [EXTRA=ID,ID...]";
                Loop.Invoke(() =>
                {
                    // Another app's activity (the e-CMR signing) ends: Android hands its result to MainActivity.
                    var data = new Intent();
                    var extra = parts.Length > 2 ? parts[2].Split('=', 2) : null;
                    if (extra != null) data.PutStringArrayListExtra(extra[0], extra.Length > 1 ? extra[1].Split(',') : []);
                    typeof(MainActivity).GetMethod("OnActivityResult", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(_activity, [0, (Android.App.Result)resultCode, data]);
                    return 0;
                });
                break;
            case "wait":
                if (parts.Length < 2 || !double.TryParse(parts[1], System.Globalization.CultureInfo.InvariantCulture, out var seconds) || seconds < 0) return "usage: wait SECONDS";
                Thread.Sleep(TimeSpan.FromSeconds(seconds));
                break;
            default:
                return $"unknown command '{parts[0]}' (tap, press, enter, type, pick, back, home, scan, draw, push, result, wait, quit)";
        }
        if (error != null) return error;
        Loop.WaitIdle(Quiet, MaxWait);
        return Screen();
    }

    /// <summary>The Android back key: the top popup first, then the modal page, then the page itself.</summary>
    int Back()
    {
        if (Popups.PopupStack.LastOrDefault() is { } popup)
        {
            if (!popup.SendBackButtonPressed()) Popups.RemovePageAsync(popup);
        }
        else if (Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault() is IWindow window && !window.BackButtonClicked())
            Console.WriteLine("[back] the app would close");
        return 0;
    }

    /// <summary>The hardware scanner (DataWedge) sends what it read as a broadcast intent.</summary>
    static int Scan(string code)
    {
        var intent = new Intent(ScanReceiver.IntentAction);
        intent.AddCategory(ScanReceiver.IntentCategory);
        intent.PutExtra("com.motorolasolutions.emdk.datawedge.source", "scanner");
        intent.PutExtra("com.motorolasolutions.emdk.datawedge.label_type", "LABEL-TYPE-CODE128");
        intent.PutExtra("com.motorolasolutions.emdk.datawedge.data_string", code);
        Android.App.Application.Context.SendBroadcast(intent);
        return 0;
    }

    /// <summary>Named font sizes (Medium, Title...) as a phone's defaults, in device-independent units.</summary>
    sealed class FontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
            NamedSize.Title => 24, NamedSize.Subtitle => 20, NamedSize.Header => 14, NamedSize.Caption => 12, _ => 14
        };
    }
}
