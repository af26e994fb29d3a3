/*
 * Backs a debug page that lists logged messages newest first, shows one message in a popup and can
 * purge stored missions. Services come from BaseViewModel through the four-argument constructor.
 * OnPageAppearing rebuilds the log list each time the page shows.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Mopups.Services;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services.Interfaces;
using System.Collections.ObjectModel;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;

namespace DorvaLin.App.ViewModels
{
    public class DebugViewModel : BaseViewModel
    {
        #region properties
        public ObservableCollection<string> Logs { get; set; } = new ObservableCollection<string>();
        public ICommand PurgeMissionCommand
        {
            get { return new Command(() => onPurgeMissions()); }
        }

        public ICommand PurgeMissionEventCommand
        {
            get { return new Command(() => onPurgeEventMissions()); }
        }

        public ICommand OnDebugDetailCommand
        {
            get { return new Command<string>((str) => onDebugDisplay(str)); }
        }

        #endregion

        #region methods
        void onPurgeMissions()
        {
            // Purges the database for the current user configuration first, then empties the
            // in-memory Missions, Trips and Orders collections; the null-conditional calls skip
            // any collection not yet created.
            _databaseService.PurgeAll(_consumerService.UserConfiguration);
            _consumerService.Missions?.Clear();
            _consumerService.Trips?.Clear();
            _consumerService.Orders?.Clear();
        }

        void onPurgeEventMissions()
        {
        }

        void onDebugDisplay(string str)
        {
            // The push is not awaited, so the command returns before the popup is shown.
            _popupService.PushAsync(new MessagePopup(this, "Detail", str, 255), true);
        }
        #endregion

        #region constructor
        public DebugViewModel() : base() { }
        public DebugViewModel(IMobileConsumerService consumerService,
                                   INavigationService navigationService,
                                   IMobileDatabaseService databaseService,
                                   IPopupService popupservice)
                                   : base(
                                          consumerService,
                                          navigationService,
                                          databaseService,
                                          popupservice)
        {
        }
   
        public override void OnPageAppearing()
        {
            // Cleared first so repeated appearances do not duplicate entries.
            Logs.Clear();
            foreach(string log in LoggerService.Instance.LogList)
            {
                // Inserting each entry at index 0 reverses the order: a LogList of A, B, C leaves
                // Logs as C, B, A.
                Logs.Insert(0, log);
            }
        }
        #endregion
    }
}
