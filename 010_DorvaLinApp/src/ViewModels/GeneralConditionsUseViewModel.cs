using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;
using DorvaLin.App.Pages;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.ViewModels;

/// <summary>
/// Backs the terms popup. Accepting and declining both end in the same state: the start screen,
/// with the popup closed.
/// </summary>
public class GeneralConditionsUseViewModel : BaseViewModel
{
    private bool _canDecide = true;

    public bool CanDecide
    {
        get => _canDecide;
        set
        {
            // The change is raised on every assignment, even when the value is unchanged.
            _canDecide = value;
            OnPropertyChanged();
        }
    }

    public GeneralConditionsUseViewModel(IMobileConsumerService mobileConsumerService,
        INavigationService navigationService, IPopupService popupService)
        : base(mobileConsumerService, navigationService, null, popupService)
    {
    }

    public ICommand OnValidateCommand
    {
        get
        {
            return new Command(async () =>
            {
                await onValidate();
            });
        }
    }

    private async Task onValidate()
    {
        // Navigation to the root happens first. The popup is removed only after that has finished.
        await _navigationService.GoToRoot();
        await _popupService.PopAsync();
        // Comme le screen est une popup, on doit la fermer explicitement
    }

    public ICommand OnCancelCommand
    {
        get
        {
            return new Command(async () =>
            {
                await onCancel();
            });
        }
    }

    /// <summary>
    /// Declining does exactly what accepting does, so a decline is not recorded here.
    /// </summary>
    private async Task onCancel()
    {
        await _navigationService.GoToRoot();
        await _popupService.PopAsync();
        // Comme le screen est une popup, on doit la fermer explicitement
    }

    /// <summary>
    /// Commande associe au lien vers la politique de confidentialit
    /// </summary>
    public ICommand PrivacyPolicyTextClickCommand
    {
        get
        {
            return new Command(() =>
            {
                onPrivacyPolicyClick();
            });
        }
    }

    /// <summary>
    /// Each read fetches the localized string again, so nothing is cached in this view model.
    /// </summary>
    public string AgreementTitle => App.GetStringResource("GCUPage_Header");

    public string AgreementText => App.GetStringResource("GCUPage_ContentText");

    public string PrivacyPolicyText => App.GetStringResource("GCUPage_PrivacyPolicy");

    /// <summary>
    /// Action associe au lien vers la politique de confidentialit
    /// </summary>
    private void onPrivacyPolicyClick()
    {
        // The resource must hold an absolute URI, or the Uri constructor throws.
        Launcher.OpenAsync(new Uri(App.GetStringResource("GCUPage_PrivacyPolicyUrl")));
    }
}
