/*
 * Mission detail view model for a layout that shows one content section at a time. DetailContent
 * holds the section and raises a change notification on each set. OnGeneralCommand sets it from
 * the button's parameter, and each page appearance resets it to General.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.ViewModels
{
    public class MissionDetailRailViewModel : MissionDetailViewModel
    {
        public EMissionDetailContent DetailContent { get => _DetailContent; set { _DetailContent = value; OnPropertyChanged("DetailContent"); } }
        private EMissionDetailContent _DetailContent;

        public MissionDetailRailViewModel() { }
        public MissionDetailRailViewModel(
            IMobileConsumerService consumerService,
            INavigationService navigationService,
            IMobileDatabaseService databaseService,
            IExternalService externalService,
            IPopupService popupService,
            IZaldaZaDriveService ecmrService
            ) : base(consumerService, navigationService, databaseService, externalService, popupService, ecmrService) { }

        public ICommand OnGeneralCommand => new Command<EMissionDetailContent>(new Action<EMissionDetailContent>((emdc) => OnButtonClick(emdc)));

        private void OnButtonClick(EMissionDetailContent emdc)
        {
            DetailContent = emdc;
        }

        /// <summary>
        /// Runs the base appearance logic first, then resets the section, so every appearance
        /// starts on General.
        /// </summary>
        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            DetailContent = EMissionDetailContent.General;
        }
    }
}
