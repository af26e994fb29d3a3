/*
 * Gives bindings one shared access point to the app's view models. Each property resolves its type
 * from the platform application's service provider on every read. Whether a read returns a shared
 * or a new instance therefore depends on how that type is registered. ClearViewModels resets three
 * of them through the same lookups.
 */
using Microsoft.Extensions.DependencyInjection;

namespace DorvaLin.App.ViewModels.Locator;

public class ViewModelLocator
{
    /// <summary>
    /// Read on every access, so it works only once the platform application exists.
    /// </summary>
    public IServiceProvider? Service => IPlatformApplication.Current.Services;

    private static ViewModelLocator _instance;
    /// <summary>
    /// Created lazily on first access, without locking.
    /// </summary>
    public static ViewModelLocator Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ViewModelLocator();
            }
            return _instance;
        }
    }

    #region public viewModels

    public DebugViewModel DebugViewModel
    {
        // GetService returns null for an unregistered type.
        get { return Service.GetService<DebugViewModel>(); }
    }

    public ImageEditorViewModel ImageEditorViewModel
    {
        get { return Service.GetService<ImageEditorViewModel>(); }
    }

    public EventViewModel EventViewModel
    {
        get { return Service.GetService<EventViewModel>(); }
    }

    public MultipleMissionsEventViewModel MultipleMissionsEventViewModel
    {
        get { return Service.GetService<MultipleMissionsEventViewModel>(); }
    }    

    public HistoryViewModel HistoryViewModel
    {
        get { return Service.GetService<HistoryViewModel>(); }
    }

    public PendingViewModel PendingViewModel
    {
        get { return Service.GetService<PendingViewModel>(); }
    }

    public LoginViewModel LoginViewModel
    {
        get { return Service.GetService<LoginViewModel>(); }
    }

    public MasterPageViewModel MasterViewModel
    {
        get { return Service.GetService<MasterPageViewModel>(); }
    }

    public MissionsViewModel MissionsViewModel
    {
        get { return Service.GetService<MissionsViewModel>(); }
    }

    public MissionsHistoryViewModel MissionsHistoryViewModel
    {
        get { return Service.GetService<MissionsHistoryViewModel>(); }
    }

    public MissionDetailViewModel MissionDetailViewModel
    {
        get { return Service.GetService<MissionDetailViewModel>(); }
    }

    public PreferencesViewModel PreferencesViewModel
    {
        get { return Service.GetService<PreferencesViewModel>(); }
    }

    public MissionDetailRailViewModel MissionDetailRailViewModel
    {
        get { return Service.GetService<MissionDetailRailViewModel>(); }
    }

    public AboutViewModel AboutViewModel
    {
        get { return Service.GetService<AboutViewModel>(); }
    }

    public GeneralConditionsUseViewModel GeneralConditionsUserViewModel
    {
        get { return Service.GetService<GeneralConditionsUseViewModel>(); }
    }

    public HandlingUnitsScanViewModel HandlingUnitsScanViewModel
    {
        get { return Service.GetService<HandlingUnitsScanViewModel>(); }
    }


    #endregion

    /// <summary>
    /// Resolves each of the three view models again and calls Clear on each in this order. A null
    /// lookup throws here.
    /// </summary>
    public void ClearViewModels()
    {
        MissionsViewModel.Clear();
        MissionDetailRailViewModel.Clear();
        MissionDetailViewModel.Clear();
    }
}
