/*
 * Backs the master menu page by showing the account and company names from the consumer service's
 * user configuration, reporting a connection status and handling logout. Disconnection can come
 * from the menu command, from a MessagingCenter Disconnect message sent by the task service with a
 * reason, or from rejected terms. All three go through TriggerDisconnect, which shows a loading
 * popup, disconnects, returns to the login page and shows the reason when one is given.
 * Connectivity messages only re-raise ConnectionStatus so its binding reads it again.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;
using Mopups.Services;
using DorvaLin.App.Models;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;

namespace DorvaLin.App.ViewModels;

public class MasterPageViewModel : BaseViewModel
{
    public ObservableCollection<MenuApp> MenuItems { get; set; } = new ObservableCollection<MenuApp>();

    public string AccountName => _consumerService?.UserConfiguration.User.Name;

    public string CompanyName => _consumerService?.UserConfiguration.Company.Name;

    public ICommand DisconnectCommand => new Command(async () => { await TriggerDisconnect(); });

    public EConnectionStatus ConnectionStatus
    {
        // The status is Offline when there is no service or no connectivity, and Online when a
        // token with a non-empty access token exists. Otherwise it is Invalid; for example,
        // connectivity with a null token gives Invalid.
        get
        {
            if (_consumerService == null || !IsConnectivityAvailable)
            {
                return EConnectionStatus.Offline;
            }

            if (_consumerService.TokenService.Token != null &&
                !string.IsNullOrEmpty(_consumerService.TokenService.Token.AccessToken))
            {
                return EConnectionStatus.Online;
            }
            
            return EConnectionStatus.Invalid;
        }
    }

    public MasterPageViewModel()
    {
    }

    public MasterPageViewModel(
        
        IMobileConsumerService consumerService,
        INavigationService navigationService,
        IMobileDatabaseService databaseService,
        IPopupService popupService
    ) : base(consumerService, navigationService, databaseService, popupService)
    {
        
        XDebug.WriteLine("MasterPageViewModel Subscribing");
        MessagingCenter.Subscribe<IMobileTaskService, string>(this, MessagingCenterConstants.Disconnect,
            messageTriggerDisconnect);
        MessagingCenter.Subscribe<IMobileConsumerService>(this, MessagingCenterConstants.Connectivity,
            messageConnectivity);
    }

    public override async void OnPageAppearing()
    {
        base.OnPageAppearing();
        await ControlGcu();
        await CheckMinimumVersion();
    }
    
    private void messageTriggerDisconnect(IMobileTaskService mobTaskService, string reason = "")
    {
        // The message handler is synchronous, so it blocks until the whole disconnect sequence
        // finishes.
        TriggerDisconnect(reason).ConfigureAwait(false).GetAwaiter().GetResult();
    }

    private void messageConnectivity(IMobileConsumerService mobTaskService)
    {
        OnPropertyChanged("ConnectionStatus");
    }
    
    protected async Task TriggerDisconnect(string reason = "")
    {
        LoadingPopup? loadingPopup = new LoadingPopup(App.GetStringResource("LoadingPage_LogoutConnection_Label"));
        await _popupService.PushAsync(loadingPopup, true);
        await _consumerService.Disconnect();
        // The login page becomes the root before the popups are cleared, so the loading popup
        // covers the switch.
        _navigationService.SetRootPage(App.PAGE_LOGIN, true);
        await _popupService.PopAllAsync(true);
        // The menu command passes no reason, so no popup is shown; GcuRejected passes "GCU", and
        // Disconnect messages pass the sender's text.
        if (!String.IsNullOrEmpty(reason))
        {
            await _popupService.PushAsync(new MessagePopup(this, "Deconnexion", "Raison : " + reason), true);
        }
    }

    protected override async Task GcuRejected()
    {
        await TriggerDisconnect("GCU");
    }
}
