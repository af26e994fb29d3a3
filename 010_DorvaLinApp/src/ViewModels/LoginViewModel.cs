/*
 * Drives the login screen by prefilling user and company identifiers from secure storage and
 * checking that both are filled. It then applies the chosen gateway, connects through the consumer
 * service and checks the terms (GCU) before moving to the main page. A loading popup is pushed
 * before connecting; each error path pops it and pushes a message popup chosen by exception type
 * and, for API errors, by status code. When the page appears, it sends a stop message for the
 * background service and checks the minimum app version.
 */
using System.Windows.Input;
using Mopups.Services;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Exceptions;
using DorvaLin.App.Pages;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Exceptions;

namespace DorvaLin.App.ViewModels;

public class LoginViewModel : BaseViewModel
{
    public string UserId
    {
        get => _UserId;
        set
        {
            _UserId = value;
            OnPropertyChanged("UserId");
        }
    }

    public string Password
    {
        get => _Password;
        set
        {
            _Password = value;
            OnPropertyChanged("Password");
        }
    }

    public string CompanyId
    {
        get => _CompanyId;
        set
        {
            _CompanyId = value;
            OnPropertyChanged("CompanyId");
        }
    }

    private bool _gatewaySelectionVisible;
    public bool GatewaySelectionVisible
    {
        get => _gatewaySelectionVisible;
        set
        {
            _gatewaySelectionVisible = value;
            OnPropertyChanged("GatewaySelectionVisible");
        }
    }

    /// <summary>
    /// These start as empty strings because onLogin calls Equals on UserId and CompanyId.
    /// </summary>
    private string _UserId = string.Empty;
    private string _Password = string.Empty;

    private string _CompanyId = string.Empty;

    /// <summary>
    /// This is read from the consumer service on every access; EndpointIndex indexes into it.
    /// </summary>
    public List<GatewayApp> Endpoints => _consumerService.FrontGateways;

    /// <summary>
    /// Must be a valid index into Endpoints when defineEndPoint runs, or the list indexer throws.
    /// </summary>
    public int EndpointIndex { get; set; }


    public string Version
    {
        get { return "Version " + VersionTracking.CurrentVersion; }
    }
    public ICommand LoginCommand => new Command(async () => { await onLogin(); });
    
    public LoginViewModel()
    {
    }

    public LoginViewModel(
        IMobileConsumerService consumerService,
        INavigationService navigationService,
        IMobileDatabaseService databaseService,
        IPopupService popupService
    ) : base(consumerService, navigationService, databaseService, popupService)
    {
        LoggerService.Instance.Log("LoginViewModel-Constructor");
        // The constructor blocks on the async secure storage reads; a missing key gives null,
        // which is replaced by an empty string.
        UserId = SecureStorage.GetAsync("Username").ConfigureAwait(false).GetAwaiter().GetResult() ?? string.Empty;
        CompanyId = SecureStorage.GetAsync("CompanyId").ConfigureAwait(false).GetAwaiter().GetResult() ?? string.Empty;
        GatewaySelectionVisible = false;
    }

    public override async void OnPageAppearing()
    {
        MessagingCenter.Send(new StopServiceMessage(), "ServiceStopped");
        await CheckMinimumVersion();
    }

    
    private void defineEndPoint()
    {
        // The selected gateway is applied to the consumer service with the flag true before any
        // connection attempt.
        GatewayApp ge = Endpoints[EndpointIndex];
        _consumerService.SetFrontGateway(ge, true);
    }


    private async Task onLogin()
    {
        
        // The username is checked before the company, so at most one validation popup appears. The
        // password is not validated here.
        if (UserId.Equals(string.Empty))
        {
            await _popupService.PushAsync(
                new MessagePopup(this, App.GetStringResource("LoginPage_LoginValidation_Title"), App.GetStringResource("LoginPage_UsernameEmpty_Label")), true);
            
        }
        else if (CompanyId.Equals(string.Empty))
        {
            await _popupService.PushAsync(
                new MessagePopup(this, App.GetStringResource("LoginPage_LoginValidation_Title"), App.GetStringResource("LoginPage_CompanyIdEmpty_Label")),true);
            
        }
        else
        {
        
            
            try
            {
                LoadingPopup? loadingPopup = new LoadingPopup(App.GetStringResource("LoadingPage_LoginConnection_Label"));
                await _popupService.PushAsync(loadingPopup, true);
            
                
                defineEndPoint();
                await _consumerService.Connect( CompanyId, UserId, Password, VersionTracking.CurrentVersion);

                // The position request runs after connecting and before the token check, inside
                // the same try, so its failures reach the catches below.
                IGpsService gpsService = IPlatformApplication.Current.Services.GetService<IGpsService>();
                await gpsService.GetPosition();

                // A missing token or an empty access token does not abort login. The loading popup
                // text switches to the offline message and the flow continues to the terms check.
                if (_consumerService.TokenService.Token == default || String.IsNullOrEmpty(_consumerService.TokenService.Token.AccessToken))
                {
                    loadingPopup.ContentLabel.Text = App.GetStringResource("LoadingPage_OfflineConnection_Label");
                }
                
                // The loading popup stays on screen until GcuAccepted removes all popups.
                if (await ControlGcu())
                {
                    await GcuAccepted();
                }
            }
            
            catch(GenericException ge)
            {
                // Every catch pops the loading popup first, so the message popup replaces it
                // instead of stacking behind it.
                await _popupService.PopAsync(true);
                await _popupService.PushAsync(
                    new MessagePopup(this, null,  ge.Message), true);
                
            }
            catch(SwaggerException swagex)
            {
                await _popupService.PopAsync(true);
                // Status 400 shows the server's message, while 404, 502, 500 and 200 show
                // localized text. Any other status closes the loading popup with no message.
                if(swagex.StatusCode == 400){
                    await _popupService.PushAsync(
                        new MessagePopup(this, App.GetStringResource("Login_SwaggerException_400_ErrorTitle"), swagex.Message), true);

                }
                if(swagex.StatusCode == 404){
                    await _popupService.PushAsync(
                        new MessagePopup(this, App.GetStringResource("Login_SwaggerException_404_ErrorTitle"), App.GetStringResource("Login_SwaggerException_404_ErrorMessage")), true);

                }
                if(swagex.StatusCode == 502){
                    await _popupService.PushAsync(
                        new MessagePopup(this, App.GetStringResource("Login_SwaggerException_502_ErrorTitle"), App.GetStringResource("Login_SwaggerException_502_ErrorMessage")), true);
                    
                }
                if(swagex.StatusCode == 500){
                    await _popupService.PushAsync(
                        new MessagePopup(this, App.GetStringResource("Login_SwaggerException_500_ErrorTitle"), App.GetStringResource("Login_SwaggerException_500_ErrorMessage")), true);

                }
                if(swagex.StatusCode == 200){
                    await _popupService.PushAsync(
                        new MessagePopup(this, App.GetStringResource("SyncSettings_SwaggerException_200_ErrorTitle"), App.GetStringResource("SyncSettings_SwaggerException_200_ErrorMessage")), true);

                }
            }
            catch (Exception e)
            {
                await _popupService.PopAsync(true);
                
                // The user and company codes are attached to the tracked error; the password is
                // not included.
                Dictionary<string, string>? properties = new Dictionary<string, string>();
                properties.Add("UserCode", UserId);
                properties.Add("CompanyCode", CompanyId);
                
                AnalyticsService.Instance.TrackError(e, properties );
                await _popupService.PushAsync(new MessagePopup(this, "Exception", e.Message), true);
            }
        }
    }

    /// <summary>
    /// Post-connection work runs first, then the main page becomes the root, and only then are all
    /// popups, including the loading one, cleared.
    /// </summary>
    protected override async Task GcuAccepted()
    {
        await _consumerService.AfterConnect();
        _navigationService.SetRootPage(App.PAGE_MAIN, true);
        await _popupService.PopAllAsync(true);
    }

    /// <summary>
    /// AfterConnect is called with true, and no navigation happens, so the user remains on the
    /// login page.
    /// </summary>
    protected override async Task GcuRejected()
    {
        await _consumerService.AfterConnect(true);
    }
}
