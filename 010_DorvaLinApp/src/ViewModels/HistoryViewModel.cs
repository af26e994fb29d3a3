/*
 * Shows the mission events stored in the local database whose status is Sent, reloading them when
 * the page appears and whenever the consumer service publishes a mission-events update through
 * MessagingCenter. The send command sets IsBusy and asks the consumer service to process pending
 * events. The busy flag is cleared only in the update handler, so it depends on that message
 * arriving after processing.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.ViewModels;

public class HistoryViewModel : BaseViewModel
{
    public ObservableCollection<MissionEventApp> MissionEvents { get; set; } = new ObservableCollection<MissionEventApp>();

    private IMobileDatabaseService _mobileDatabaseService;
    
    public HistoryViewModel()
    {
    }

    public HistoryViewModel(
        IMobileConsumerService consumerService,
        INavigationService navigationService,
        IMobileDatabaseService mobileDatabaseService, 
        IPopupService popupService
    ) : base(consumerService, navigationService, mobileDatabaseService, popupService)
    {
        _mobileDatabaseService = mobileDatabaseService;        
        // The sender type must be IMobileConsumerService for this message to reach the handler;
        // this view model is registered as the subscriber.
        MessagingCenter.Subscribe<IMobileConsumerService>(this, (string)MessagingCenterConstants.MissionEventsUpdate, onMissionEventUpdate);
        MessagingCenter.Subscribe<HistoryViewModel>(this, (string)MessagingCenterConstants.Information, onInfo);
    }

    private void onInfo(HistoryViewModel obj)
    {
        _navigationService.AlertDisplayForDebug("Process", "Fin des envois");
    }

    private void onMissionEventUpdate(IMobileConsumerService obj)
    {
        showMissionEventList();
        IsBusy = false;
    }
 
    public override void OnPageAppearing()
    {
        base.OnPageAppearing();        
        showMissionEventList();
    }

    private async void showMissionEventList()
    {
        // The list is cleared before the await, so bindings see an empty list while the database
        // query runs.
        MissionEvents.Clear();
        List<MissionEventApp> list = await _databaseService.GetMissionEvents(_consumerService.UserConfiguration);
        
        list.ForEach(mea =>
        {
            // Only events with status Sent are kept; every other event in the returned list is
            // dropped.
            if (mea.Status == EMissionEventStatus.Sent)
            {
                MissionEvents.Add(mea);
            }
        });
    }
        
    public ICommand MissionEventSendCommand => new Command(async () => { await onMissionEventSend(); });

    public async Task onMissionEventSend()
    {
        IsBusy = true;
        await _consumerService.ProcessMissionEvents();
    }
}
