/*
 * Backs the preferences page. It lets the user pick which server-provided template model drives
 * the missions list and the mission detail view, choose the detail display template, toggle a few
 * behaviour flags and download settings again. The stored values live in
 * IUserConfigurationService; this view model mirrors them as selected key/value pairs and label
 * strings. updateSettings rebuilds the two model lists from the consumer service's
 * UserConfiguration and finds each current selection again by key. It runs when the page appears,
 * after a settings download, and when ApplyDefaultModels changes. Each choice goes through a
 * ListValueSelectionPopup that is given one of the Select commands; the handler pops the popup,
 * stores the key and raises the matching label.
 */
using System.Windows.Input;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;


namespace DorvaLin.App.ViewModels;

public class PreferencesViewModel : BaseViewModel
{
    private IUserConfigurationService _userConfigService;
    

    public List<IKeyValue> MissionListDataModelList { get; set; } = new();
    /// <summary>
    /// Fixed choices for the detail display template. The Key is what SetMissionDetailTemplate
    /// stores, and the Value is what the user sees.
    /// </summary>
    public List<IKeyValue> MissionDetailDataTemplateList { get; set; } = new()
    {
        new KeyValueApp() { Key= "Standard", Value = "Standard" },
        new KeyValueApp() { Key = "Modern", Value = "Dynamique"},
    };
    public List<IKeyValue> MissionDetailDataModelList { get; set; } = new();

    /// <summary>
    /// updateSettings sets these with List.Find, which returns null when the stored key is not in
    /// the list. The label getters below then return null.
    /// </summary>
    private IKeyValue SelectedMissionListDataModelKeyValue;
    private IKeyValue SelectedMissionDetailTemplateKeyValue;
    private IKeyValue SelectedMissionDetailDataModelKeyValue;

    public string MissionsListTemplateLibelle
    {
        get => "Standard";
    }

    public string MissionsListDataModelLibelle
    {
        get => SelectedMissionListDataModelKeyValue?.Value;
    }

    public string MissionDetailTemplateLibelle
    {
        get => SelectedMissionDetailTemplateKeyValue?.Value;
    }

    public string MissionDetailDataModelLibelle
    {
        get => SelectedMissionDetailDataModelKeyValue?.Value;
    }

    /// <summary>
    /// Only a real change is written. The change then runs updateSettings(true), which applies the
    /// default models and refreshes the selections. While this flag is true, both model pickers
    /// return without opening. Exceptions in the setter are written to debug output only.
    /// </summary>
    public bool ApplyDefaultModels
    {
        get => _userConfigService.ApplyDefaultModels;
        set
        {
            try
            {
                if (_userConfigService.ApplyDefaultModels != value)
                {
                    _userConfigService.ApplyDefaultModels = value;
                    updateSettings(true);
                    OnPropertyChanged("ApplyDefaultModels");
                }
            }
            catch (Exception)
            {
                XDebug.WriteLine("oh oh....");
            }
        }
    }

    public bool RequestSendEventImmediate
    {
        get => _userConfigService.RequestSendEventImmediate;
        set
        {
            try
            {
                if (_userConfigService.RequestSendEventImmediate != value)
                {
                    _userConfigService.RequestSendEventImmediate = value;
                    OnPropertyChanged("RequestSendEventImmediate");
                }
            }
            catch (Exception)
            {
                XDebug.WriteLine("oh oh....");
            }
        }
    }

    public bool CanSeeAlreadySentEvents
    {
        get => _userConfigService.CanSeeAlreadySentEvents;
        set
        {
            try
            {
                if (_userConfigService.CanSeeAlreadySentEvents != value)
                {
                    _userConfigService.CanSeeAlreadySentEvents = value;
                    OnPropertyChanged("CanSeeAlreadySentEvents");
                }
            }
            catch (Exception)
            {
                XDebug.WriteLine("oh oh....");
            }
        }
    }


    private string _syncConfigurationLabel;
    public string SyncConfigurationLabel
    {
        get => _syncConfigurationLabel;
        set
        {
            // The equality check skips redundant notifications. onGetSettings sets this property
            // from a Task.Run thread.
            if (_syncConfigurationLabel == value) { return; }
            _syncConfigurationLabel = value;
            OnPropertyChanged("SyncConfigurationLabel");
        }

    }

    public PreferencesViewModel()
    {

    }

    /// <summary>
    /// The base class receives the four shared services. Only the user configuration service is
    /// kept here.
    /// </summary>
    public PreferencesViewModel(IMobileConsumerService consumerService, INavigationService navigationService,  IMobileDatabaseService databaseService, IPopupService popupService, IUserConfigurationService userConfigService)
        : base(consumerService, navigationService,  databaseService, popupService)
    {
        _userConfigService = userConfigService;
    }
    public string DetailFiche { get; set; }

    /// <summary>
    /// Lists and labels are rebuilt every time the page appears, so changes made elsewhere show up.
    /// IsBusy is then cleared.
    /// </summary>
    public override void OnPageAppearing()
    {
        AnalyticsService.Instance.TrackEvent("OnPageAppearing-PreferencesViewModel", null);
        updateSettings();
        IsBusy = false;
    }

      #region COMMANDS

    public ICommand GetSettingsCommand => new Command(async () => await onGetSettings());
    
    public ICommand OnDebugCommand => new Command(async () => await onDebug());
    public ICommand MissionsTemplateCommand => new Command(onMissionsListDataTemplate);
    public ICommand MissionsModelCommand => new Command(onMissionsListModel);

    public ICommand MissionDetailTemplateCommand => new Command(onMissionDetailTemplate);

    public ICommand MissionDetailModelCommand => new Command(onMissionDetailModel);

    /// <summary>
    /// These commands are handed to the selection popups, which invoke them with the chosen
    /// KeyValueApp.
    /// </summary>
    public ICommand SelectMissionsListTemplateCommand => new Command<KeyValueApp>(x => onSelectMissionsListTemplate(x));
    public ICommand SelectMissionsListModelCommand => new Command<KeyValueApp>(x => onSelectMissionsListModel(x));

    public ICommand SelectMissionDetailTemplateCommand => new Command<KeyValueApp>(x => onSelectMissionDetailTemplate(x));

    public ICommand SelectMissionDetailModelCommand => new Command<KeyValueApp>(x => onSelectMissionDetailModel(x));

    

    #endregion

    public IMobileDatabaseService DatabaseService { get; }

    #region commands functions

    /// <summary>
    /// PopAsync is not awaited, so the choice is stored and the label raised while the popup is
    /// still closing.
    /// </summary>
    private void onSelectMissionDetailTemplate(KeyValueApp x)
    {
        _popupService.PopAsync(true);
        SelectedMissionDetailTemplateKeyValue = x;
        _userConfigService.SetMissionDetailTemplate(x.Key);
        OnPropertyChanged("MissionDetailTemplateLibelle");
    }

    private void onSelectMissionDetailModel(KeyValueApp x)
    {
        _popupService.PopAsync(true);
        SelectedMissionDetailDataModelKeyValue = x;
        updateMissionDetailModel(x.Key);
    }

    private void updateMissionDetailModel(string modelKey)
    {
        _userConfigService.SetMissionDetailModel(modelKey);
        OnPropertyChanged("MissionDetailDataModelLibelle");
    }
    /// <summary>
    /// The check compares references through the IKeyValue field. Picking the list object that is
    /// already selected still writes the model but sends no broadcast.
    /// </summary>
    private void onSelectMissionsListModel(KeyValueApp x)
    {
        var update = false;
        _popupService.PopAsync(true);
        if (SelectedMissionListDataModelKeyValue != x)
            update = true;
        SelectedMissionListDataModelKeyValue = x;
        updateMissionListModel(x.Key, update);
    }

    /// <summary>
    /// The MessagingCenter broadcast only goes out when sendUpdate is true.
    /// onSelectMissionsListModel sets it true only when the selection changed.
    /// </summary>
    private void updateMissionListModel(string modelKey, bool sendUpdate)
    {
        _userConfigService.SetMissionsListModel(modelKey);
        OnPropertyChanged("MissionsListDataModelLibelle");

        if (sendUpdate)
            MessagingCenter.Send<IMobileConsumerService>(_consumerService, MessagingCenterConstants.MissionsListModelUpdate);
    }

    private void onSelectMissionsListTemplate(KeyValueApp x)
    {
        
    }

    private void applyDefaultModelsChanged()
    {
        
    }

    /// <summary>
    /// Ignores calls while IsBusy is set. A failure of GetSetting aborts the download, but a
    /// failing ECMR fetch does not. The success label and list-model broadcast are only reached
    /// when GetSetting completes. Whatever the outcome, the finally block rebuilds the lists from
    /// the (possibly new) configuration and clears IsBusy.
    /// </summary>
    private async Task onGetSettings()
    {
        if (IsBusy)
            return;

        IsBusy = true;
        try
        {
            await Task.Run(async () =>
            {
                SyncConfigurationLabel = App.GetStringResource("PreferencesPage_SyncSettings_Pending");
                await _consumerService.GetSetting(false);

                try
                {
                    //ECMR 
                    await _consumerService.EcmrGetSetting();
                }
                catch (Exception)
                {
                    // le fetch ecmr à échoué, on passe la suite
                }


                SyncConfigurationLabel = App.GetStringResource("PreferencesPage_SyncSettings_Success");
                MessagingCenter.Send<IMobileConsumerService>(_consumerService, MessagingCenterConstants.MissionsListModelUpdate);
            });
        }
        catch (DorvaLin.Models.Exceptions.SwaggerException ex)
        {
            SyncConfigurationLabel = App.GetStringResource("PreferencesPage_SyncSettings_Failure");
            var title = App.GetStringResource("Generic_Error_Label");
            var message = ex.Message;
            // A SwaggerException with status 200 gets its own title and message from resources.
            // For example, status 500 keeps the generic error title together with the exception's
            // own message.
            if (ex.StatusCode == 200)
            {
                title = App.GetStringResource("SyncSettings_SwaggerException_200_ErrorTitle");
                message = App.GetStringResource("SyncSettings_SwaggerException_200_ErrorMessage");

            }
            await _popupService.PushAsync(new MessagePopup(this, title, message, ECacheStillValidationState.Always_check_validity), true);

        }
        catch(Exception e)
        {
            SyncConfigurationLabel = App.GetStringResource("PreferencesPage_SyncSettings_Failure");
            await _popupService.PushAsync(new MessagePopup(this, "Error", e.Message, Pages.Popups.ECacheStillValidationState.Always_check_validity), true);
        }
        finally
        {
            updateSettings(true);
            IsBusy = false;
        }
        
    }

    private async Task onDebug()
    {
        await _navigationService.NavigateAsync(App.PAGE_DEBUG, true);
    }

    /// <summary>
    /// Default models are applied first so that the Find calls below read the default names. The
    /// lists are cleared and refilled in place, and the label notices at the end refresh the view.
    /// A GenericException is shown in a popup that is not awaited; any other exception stops the
    /// rebuild wherever it got to.
    /// </summary>
    private void updateSettings(bool applyDefaultId = false)
    {
        try
        {
            if (ApplyDefaultModels)    // affectation de la configuration par défaut
            {
                _userConfigService.SetDefaultModels();
            }

            // liste missions list display templates
            SelectedMissionDetailTemplateKeyValue =  MissionDetailDataTemplateList.Find(kvp => kvp.Key == _userConfigService.MissionsDetailTemplateName);

            // liste des modèles du dispaly template liste missions
            MissionListDataModelList.Clear();
            // A null Templates list leaves the model list empty. A default template gets a suffix:
            // a template labelled "Route" with IsDefault true becomes "Route " followed by the
            // resource label.
            _consumerService.UserConfiguration.Templates?.ForEach(oneTemplate =>
            {
                var t = new KeyValueApp() { Key = oneTemplate.Id, Value = oneTemplate.Label };
                if (oneTemplate.IsDefault == true)
                    t.Value = t.Value + " " + App.GetStringResource("PreferencesPage_DefaultModel_Label");
                MissionListDataModelList.Add(t);
            });

            SelectedMissionListDataModelKeyValue = MissionListDataModelList.Find(kvp => kvp.Key == _userConfigService.MissionsListModelName);

            // Liste des modèles du display template détails missions
            MissionDetailDataModelList.Clear();
            _consumerService.UserConfiguration.DetailTemplates?.ForEach(oneTemplate =>
            {
                var t = new KeyValueApp() { Key = oneTemplate.Id, Value = oneTemplate.Label };
                if (oneTemplate.IsDefault == true)
                    t.Value = t.Value + " " + App.GetStringResource("PreferencesPage_DefaultModel_Label");
                MissionDetailDataModelList.Add(t);
            });
            SelectedMissionDetailDataModelKeyValue = MissionDetailDataModelList.Find(kvp => kvp.Key == _userConfigService.MissionsDetailModelName);

            OnPropertyChanged("MissionsListDataModelLibelle");
            OnPropertyChanged("MissionDetailTemplateLibelle");
            OnPropertyChanged("MissionDetailDataModelLibelle");
        }
        catch (Models.Exceptions.GenericException ex)
        {
            _popupService.PushAsync(new MessagePopup(this, ex.Title, ex.Message, Pages.Popups.ECacheStillValidationState.Always_check_validity), true);
        }
        catch (Exception)
        {
            
        }
    }

    private void onDetailModel(string x) 
    {
        DetailFiche = x;
        Preferences.Set($"{_consumerService.UserConfiguration}-{_consumerService.UserConfiguration.User.Code}_DetailModel", DetailFiche);
    }

    private void onMissionsListDataTemplate()
    {
    }
    /// <summary>
    /// Blocked while ApplyDefaultModels is set. The popup receives the current list, the current
    /// selection and the command to run on selection; the push is not awaited.
    /// </summary>
    private void onMissionsListModel()
    {
        if (ApplyDefaultModels)
            return;

        _popupService.PushAsync(new ListValueSelectionPopup(this,
            SelectMissionsListModelCommand,
            MissionListDataModelList,
            App.GetStringResource("PreferencesPage_MissionListModel_Label"),
            SelectedMissionListDataModelKeyValue, false), true);
    }


    /// <summary>
    /// Unlike the model pickers, the display template picker stays available when
    /// ApplyDefaultModels is set.
    /// </summary>
    private void onMissionDetailTemplate()
    {
        _popupService.PushAsync(new ListValueSelectionPopup(this,
            SelectMissionDetailTemplateCommand,
            MissionDetailDataTemplateList,
            App.GetStringResource("PreferencesPage_MissionDetailTemplate_Label"),
            SelectedMissionDetailTemplateKeyValue, false), true);

    }

    private void onMissionDetailModel()
    {
        if (ApplyDefaultModels)
            return;
        _popupService.PushAsync(new ListValueSelectionPopup(this,
            SelectMissionDetailModelCommand,
            MissionDetailDataModelList,
            App.GetStringResource("PreferencesPage_MissionDetailModel_Label"),
            SelectedMissionDetailDataModelKeyValue, false), true);
    }
    #endregion

    private void purgeDatabaseReferences()
    {
        _databaseService.PurgeDatasourceReferences(_consumerService.UserConfiguration);
        _databaseService.PurgeDatasourceTrailers(_consumerService.UserConfiguration);
    }

}
