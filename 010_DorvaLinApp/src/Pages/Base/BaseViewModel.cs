/*
 * Base for page view models that holds the consumer, navigation, database and popup services and
 * exposes bindable busy, debug and connectivity flags. It also provides popup flows for the
 * general conditions of use, background location permission and a minimum-version check.
 * Connectivity is tracked from construction through Connectivity.ConnectivityChanged, and each
 * change is rebroadcast through MessagingCenter. Question popups receive the name of one of the
 * command properties as a string, so those strings must match the property names. Subclasses
 * extend it by overriding OnPageAppearing, Clear, GcuAccepted, GcuRejected and
 * CheckMinimumVersion.
 */
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Pages.Base;
using DorvaLin.App.Models.App;
using Microsoft.Extensions.DependencyInjection;

using Microsoft.Maui.ApplicationModel;
using Application = Microsoft.Maui.Controls.Application;
using DorvaLin.App.Extensions;
using Microsoft.Maui.Networking;
using DorvaLin.Utility;

namespace DorvaLin.App.Pages.Base
{
	public class BaseViewModel : BindableObject
	{
		protected IMobileConsumerService _consumerService;
		protected INavigationService _navigationService;
		protected IMobileDatabaseService _databaseService;
		protected IPopupService _popupService;
		private bool _isBusy = false;
		private bool _isDebug = false;
		public bool UpdateUI { get; set; } = false;
		/// <summary>
		/// This and EcmrActif read _navigationService, so they need the four-service constructor to
		/// have been used.
		/// </summary>
		public bool SetBarBackgroundColor => _navigationService.SetBarBackgroundColor;
		public bool IsBusy
		{
			get { return _isBusy; }
			set
			{
				_isBusy = value;
				OnPropertyChanged(nameof(IsBusy));
			}
		}
		public bool IsDebug
		{
			get { return _isDebug; }
			set
			{
				_isDebug = value;
				OnPropertyChanged(nameof(IsDebug));
			}
		}
		private bool _isConnectivityAvailable = true;
		public bool IsConnectivityAvailable
		{
			get { return _isConnectivityAvailable; }
			set
			{
				_isConnectivityAvailable = value;
				OnPropertyChanged(nameof(IsConnectivityAvailable));
			}
		}
		public IMobileConsumerService ConsumerService => _consumerService;
		public IPopupService PopupService => _popupService;
		/// <summary>
		/// True only when the bar flag is set and the consumer has an active ZaldaZa configuration;
		/// a null configuration gives false.
		/// </summary>
		public bool EcmrActif => _navigationService.SetBarBackgroundColor && _consumerService.ZaldaZaConfiguration != null && _consumerService.ZaldaZaConfiguration.Active;

		/// <summary>
		/// Preference key holding the hour value of the last successful minimum-version check.
		/// </summary>
		private const string _pref_dtCheckMin = "Pref_DateCheckMinVersion";

		/// <summary>
		/// Set once the background-location question has been answered, so
		/// checkBackgroundLocationPermission does not ask again for the life of this instance.
		/// </summary>
		private bool _backgroundAskedBackground = false;

		/// <summary>
		/// Each read of these properties builds a new Command.
		/// </summary>
		public ICommand ClosePopupCommand => new Command(async () => await ClosePopupAsync(false));
		public ICommand GcuResponseCommand => new Command<bool>(async (x) => await OnGcuResponse(x));
		public ICommand QuestionUpdateCommand => new Command<bool>(async (x) => await onQuestionUpdateResponse(x));
		public ICommand QuestionBackgroundPermissionCommand => new Command<bool>(async (x) => await onQuestionBackgroundLocationPermission(x));

		/// <summary>
		/// Reads the current network state right away, so IsConnectivityAvailable is correct before
		/// the first change event arrives.
		/// </summary>
		public BaseViewModel()
		{
			Connectivity.ConnectivityChanged += OnConnectivityChanged;
			IsConnectivityAvailable = Connectivity.NetworkAccess.IsConnected();
		}
		
		/// <summary>
		/// Chains to the parameterless constructor first, so the connectivity subscription exists
		/// before the services are stored.
		/// </summary>
		public BaseViewModel(IMobileConsumerService consumerService, INavigationService navigationService, IMobileDatabaseService databaseService, IPopupService popupService) : this()
		{
			_consumerService = consumerService;
			_navigationService = navigationService;
			_databaseService = databaseService;
			_popupService = popupService;
		}
		
		public virtual void OnPageAppearing()
		{
			// The listener is registered before the background service starts, so a later
			// BackgroundSetupInitiated message re-sends ServiceStarted.
			backgroundTaskListenToInit();
			IPlatformApplication.Current.Services.GetService<IBackgroundService>().Start();
			XDebug.WriteLine("OnPageAppearing- StartServiceMessage Sending");
			MessagingCenter.Send<StartServiceMessage>(new StartServiceMessage(), "ServiceStarted");
		}

		protected async Task onQuestionBackgroundLocationPermission(bool x)
		{
			// Recorded for both answers before the popup closes; only a yes asks for the
			// permission.
			_backgroundAskedBackground = true;
			await _popupService.PopAsync();
			if (x)
			{
				MessagingCenter.Send<AskServiceMessage>(new AskServiceMessage(), "AllowBackgroundPermission");
			}
		}

		protected void checkBackgroundLocationPermission()
		{
			XDebug.WriteLine("checkBackgroundLocationPermission");
			// A granted BGLocation permission launches background work if it is not running and
			// requests a position; otherwise the explanation popup is shown at most once per
			// instance.
			var status = IPlatformApplication.Current.Services.GetService<IBackgroundService>().PermissionStatusGranted("BGLocation");
			XDebug.WriteLine($"checkBackgroundLocationPermission = {status}");
			if (!status)
			{
				if (!_backgroundAskedBackground)
				{
					QuestionPopupWrapperViewModel questionPopupWrapperViewModel = new QuestionPopupWrapperViewModel(this);
					questionPopupWrapperViewModel.Fullscreen = true;
					questionPopupWrapperViewModel.YesLabel = "Accepter";
					questionPopupWrapperViewModel.NoLabel = "Refuser";
					questionPopupWrapperViewModel.QuestionTitle = "Localisation en arrière-plan";
					questionPopupWrapperViewModel.QuestionLabel = "DorvaLin collecte les données de position géographique pour disposer de fonctionnalités comme la pose automatique d'événement, ou l'estimation d'arrivée, et ce même lorsque l'application est fermée ou non utilisée";
					questionPopupWrapperViewModel.QuestionAnswerCommandName = "QuestionBackgroundPermissionCommand";
					// PushAsync is not awaited, so this method returns while the popup is still
					// opening.
					PopupService.PushAsync(new QuestionYesNoPopup(questionPopupWrapperViewModel));

				}
			}
			else
			{
				XDebug.WriteLine("checkBackgroundLocationPermission- BackgroundLaunchIfnotStarted Sending");
				MessagingCenter.Send<AskServiceMessage>(new AskServiceMessage(), "BackgroundLaunchIfnotStarted");
				IPlatformApplication.Current.Services.GetService<IGpsService>().GetPosition();
			}
		}

		public virtual void Clear()
		{ }
		/// <summary>
		/// True clears the whole popup stack; false removes only the top popup.
		/// </summary>
		public async Task ClosePopupAsync(bool closeAll)
		{
			if (closeAll)
			{
				await _popupService.PopAllAsync();
			}
			else
			{
				await _popupService.PopAsync();
			}
		}

		public async Task ShowPopupAsync(PopupPageBase popup)
		{
			await _popupService.PushAsync(popup);
		}

		/// <summary>
		/// Returns true only when no acceptance is pending. When one is pending, it clears every
		/// popup, shows the conditions popup wired to GcuResponseCommand and returns false. Errors
		/// are tracked with user and company codes, shown in a message popup, and also give false.
		/// </summary>
		protected async Task<bool> ControlGcu()
		{
			try
			{
				if (await _consumerService.GcuMustAccept())
				{
					await _popupService.PopAllAsync();
					await _popupService.PushAsync(new GeneralConditionUsePopup(ViewModelLocator.Instance.GeneralConditionsUserViewModel, GcuResponseCommand, 255));
					return false;
				}
				else return true;
			}
			catch (Exception exc)
			{
				var prop = new Dictionary<string, string>
				{
					{"UserCode", _consumerService.UserConfiguration?.User.Code },
					{"CompanyCode", _consumerService.UserConfiguration?.Company.Code },
				};
				AnalyticsService.Instance.TrackError(exc, prop);
				await _popupService.PopAsync();
				await _popupService.PushAsync(new MessagePopup(this, "Exception", exc.Message, 255));
				return false;
			}
		}

		protected async Task OnGcuResponse(bool isGcuAccepted)
		{
			await _popupService.PopAsync();
			// The answer is sent on a worker thread and awaited before the accept or reject hook
			// runs.
			await Task.Run(async () => await _consumerService.GcuSendResponse(isGcuAccepted));
			if (isGcuAccepted == true)
			{
				await GcuAccepted();
			}
			else
			{
				await GcuRejected();
			}
		}

		protected virtual async Task GcuAccepted()
		{
			await Task.CompletedTask;
		}

		protected virtual async Task GcuRejected()
		{
			await Task.CompletedTask;
		}

		protected virtual async Task CheckMinimumVersion()
		{
			// The "hh" format gives the 12-hour UTC hour, so 14:05 gives "02"; the server is asked
			// again only when this differs from the stored value.
			var refDate = DateTime.UtcNow.ToString("hh");
			if (Microsoft.Maui.Storage.Preferences.Get(_pref_dtCheckMin, string.Empty) != refDate)
			{
				try
				{
					string minVersion = await _consumerService.Service.ApiMinVersionAsync();
					// A positive result means the server minimum is newer than the installed
					// version. For example, 2.3.0 against 2.2.9 gives 1 and shows the update
					// question.
					if (compareVersion(minVersion, VersionTracking.CurrentVersion) > 0)
					{
						await _popupService.PopAsync();
						await _popupService.PushAsync(new QuestionYesNoPopup(new QuestionPopupWrapperViewModel(this)
						{
							QuestionLabel = App.GetStringResource("QuestionUpdatePopup_Text"),
							YesLabel = App.GetStringResource("QuestionUpdatePopup_Ok"),
							NoLabel = App.GetStringResource("QuestionUpdatePopup_Later"),
							QuestionAnswerCommandName = "QuestionUpdateCommand"
						}));
					}
					// Stored only after a successful call, so a failed request is retried on the
					// next call.
					Microsoft.Maui.Storage.Preferences.Set(_pref_dtCheckMin, refDate);
				}
				catch (Exception exc)
				{
					XDebug.WriteLine("Exception during CheckMinimumVersion " + exc.Message);
				}
			}
		}

		/// <summary>
		/// Builds the same user and company codes used for error analytics in ControlGcu; both
		/// values are null when no user configuration is loaded.
		/// </summary>
		protected Dictionary<string, string> GetReportDictionary()
		{
			var data = new Dictionary<string, string>
			{
				{"UserCode", _consumerService.UserConfiguration?.User.Code },
				{"CompanyCode", _consumerService.UserConfiguration?.Company.Code }
			};
			return data;
		}
		private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
		{
			IsConnectivityAvailable = e.NetworkAccess.IsConnected();
			// Each instance subscribes in its constructor, so one network change sends this
			// message once per live view model.
			MessagingCenter.Send(_consumerService, MessagingCenterConstants.Connectivity);
		}

		private void backgroundTaskListenToInit()
		{
			// Unsubscribing first keeps a single handler even when the page appears many times.
			MessagingCenter.Unsubscribe<AskServiceMessage>(this, "BackgroundSetupInitiated");
			MessagingCenter.Subscribe<AskServiceMessage>(this, "BackgroundSetupInitiated", ask =>
			{
				MessagingCenter.Send<StartServiceMessage>(new StartServiceMessage(), "ServiceStarted");
			});
		}

		private async Task onQuestionUpdateResponse(bool pAnswerYesNo)
		{
			try
			{
				await _popupService.PopAsync();
				if (pAnswerYesNo == true)
				{
					await Launcher.OpenAsync(new Uri("market://details?id=com.fennolix.dorvalin"));
				}
			}
			catch (Exception ex)
			{

				// Only the case where no app can open the store link shows a message; other
				// failures end silently.
				if (ex.Message.Contains("No Activity"))
				{
					await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("MessagePopup_NoIntent_Title"), App.GetStringResource("MessagePopup_NoIntent_Body") ));
				}
			}
		}

		/// <summary>
		/// Compares the first three dot-separated parts numerically, major first. Fewer than three
		/// parts or a non-numeric part throws, which CheckMinimumVersion catches.
		/// </summary>
		private int compareVersion(string sourceVersion, string targetVersion)
		{
			var v2Ver = sourceVersion.Split('.');
			var v1Ver = targetVersion.Split(".");
			var result = 0;
			result = compareValue(v2Ver[0], v1Ver[0]);
			if (result is 0) result = compareValue(v2Ver[1], v1Ver[1]);
			if (result is 0) result = compareValue(v2Ver[2], v1Ver[2]);
			return result;
		}
		/// <summary>
		/// Returns 1, -1 or 0 as the source part is greater than, less than or equal to the
		/// destination part. Parts are compared as integers, so "10" against "9" gives 1.
		/// </summary>
		private int compareValue(string srcVerVal, string destVerVal)
		{
			if ((int.Parse(srcVerVal) > int.Parse(destVerVal)) || (int.Parse(srcVerVal) < int.Parse(destVerVal)))
			{
				if (int.Parse(srcVerVal) > int.Parse(destVerVal)) return 1;
				else return -1;
			}
			else
			{
				return 0;
			}
		}
	}
}
