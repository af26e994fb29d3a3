/*
 * Backs the About page: shows a version label and a command that opens the general conditions of
 * use popup through the injected popup service.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;
using Mopups.Services;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Locator;

namespace DorvaLin.App.ViewModels
{
    public class AboutViewModel
    {
        #region declarations
        IPopupService _popupService;
        #endregion

        #region properties
        public string Version
        {
            // Computed on every read, so the label is "Version " followed by whatever
            // VersionTracking reports as the current version.
            get { return "Version " + VersionTracking.CurrentVersion; }
        }

        public ICommand OnAgreementCommand
        {
            // Each read of this property builds a new Command, so a binding keeps whichever
            // instance it read.
            get { return new Command(async () => await onAgreementShow()); }
        }
        #endregion

        #region methods
        async Task onAgreementShow()
        {
            // The popup reuses the locator's shared GeneralConditionsUserViewModel; the null and
            // 255 arguments are passed as they stand.
            GeneralConditionUsePopup popup = new GeneralConditionUsePopup(ViewModelLocator.Instance.GeneralConditionsUserViewModel,
                                                                          null,
                                                                          255);
            await _popupService.PushAsync(popup, true);
        }
        #endregion

        #region constructor
        public AboutViewModel(IPopupService popupService) 
        {
            _popupService = popupService;
        }
        #endregion
    }
}
