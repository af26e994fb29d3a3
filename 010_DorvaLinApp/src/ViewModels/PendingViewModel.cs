/*
 * Shows locally stored mission events and scan events with their send status and lets the user
 * post them to the server again. showMissionEventList reads both kinds from the local database,
 * hides sent ones unless the configuration allows them, titles each item with mission, order
 * number and mission type, and publishes the result sorted by descending CreationDate. The list is
 * rebuilt when the page appears and when the consumer service sends MissionEventsUpdate. A double
 * tap stores the item in _currentpendingEvent and asks a yes/no question. A yes reposts that
 * single event, or reruns processing of sent mission events when no item was stored.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Pages;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.ViewModels;

/// <summary>
/// View model de la page pour les évènements et scans en attente
/// </summary>
public class PendingViewModel : BaseViewModel
{
    private IMobileDatabaseService _mobileDatabaseService;
    /// <summary>
    /// Holds the item chosen by double tap until the question is answered. Null means the answer
    /// applies to all events.
    /// </summary>
    private PendingEventApp _currentpendingEvent;

    public ICommand SendEventAgainCommand
    {
        get { return new Command(async () => await onResendEvents()); }
    }

    /// <summary>
    /// The collection is replaced as a whole when rebuilt rather than edited, so bindings depend on
    /// the explicit PropertyChanged.
    /// </summary>
    public ObservableCollection<PendingEventApp> PendingEvents { get; set; } = new ObservableCollection<PendingEventApp>();

    public PendingViewModel() { }

    /// <summary>
    /// Constructeur
    /// </summary>
    public PendingViewModel(
        IMobileConsumerService consumerService,
        INavigationService navigationService,
        IMobileDatabaseService mobileDatabaseService,
        IPopupService popupService
    )
        : base(consumerService, navigationService, mobileDatabaseService, popupService)
    {
        _mobileDatabaseService = mobileDatabaseService;

        // MissionEventsUpdate from the consumer service refreshes the list; the Information
        // message shows a debug alert.
        MessagingCenter.Subscribe<IMobileConsumerService>(this, MessagingCenterConstants.MissionEventsUpdate, onMissionEventUpdate);
        MessagingCenter.Subscribe<PendingViewModel>(this, MessagingCenterConstants.Information, onInfo);
    }

    private void onInfo(PendingViewModel obj)
    {
        _navigationService.AlertDisplayForDebug("Process", "Fin des envois");
    }

    /// <summary>
    /// Mise a jour de la liste des évènements en attentes
    /// </summary>
    private void onMissionEventUpdate(IMobileConsumerService obj)
    {
        // The list is rebuilt only when UpdateUI is true. IsBusy is cleared either way, which ends
        // the busy state set by onMissionEventSend.
        if (UpdateUI == true)
            showMissionEventList();
        IsBusy = false;
    }

    /// <summary>
    /// Fonction appelée lors de l'apparition de la page
    /// </summary>
    public override void OnPageAppearing()
    {
        // The base handler runs before the list is rebuilt.
        base.OnPageAppearing();
        showMissionEventList();
    }

    /// <summary>
    /// Affiche la liste des évènements et scans en attente
    /// </summary>
    private async void showMissionEventList()
    {
        // Tracks the current stage, so the error popup and the analytics report can name it.
        string step = string.Empty;
        try
        {
            // The bound list stays empty until the rebuilt collection replaces it at the end.
            PendingEvents.Clear();
            string detailScanLbl = App.GetStringResource("PendingPage_Detail_ScanDone_Label");
            List<PendingEventApp> lst = new List<PendingEventApp>();

            // Shared by both lambdas and reset for each item, so one item's lookup never leaks
            // into the next.
            TransportationOrderApp currentOrder = null;
            MissionApp currentMission = null;

            step = "GetMissionEvents";
            //Evenements
            var missionEvents = await _databaseService.GetMissionEvents(_consumerService.UserConfiguration);
            step = "GetMissionEvents Each";
            missionEvents.ForEach(mea =>
            {
                // With CanSeeAlreadySentEvents every event is listed; otherwise only events not
                // yet Sent.
                if (_consumerService.UserConfigurationService.CanSeeAlreadySentEvents || mea.Status != DorvaLin.App.Models.Entities.EMissionEventStatus.Sent)
                {
                    step = $"Event {mea.EventCode} {mea.MissionId} {mea.Id}";
                    // The label comes from the configured event with the same code. It falls back
                    // to the raw code when there is no match or the label is empty.
                    string detail = _consumerService.UserConfiguration.Events.FirstOrDefault(evt => evt.Code == mea.EventCode)?.Label;
                    if (string.IsNullOrEmpty(detail))
                    {
                        detail = mea.EventCode;
                    }

                    // If the mission is not in memory, the order number and type stay empty, so
                    // the title reads like "Mission:42 -  - ".
                    currentMission = _consumerService.Missions.FirstOrDefault(miss => miss.Id == mea.MissionId);
                    currentOrder = null;
                    String missionType = string.Empty;
                    if (currentMission != null)
                    {
                        currentOrder = _consumerService.Orders.FirstOrDefault(order => order.Id == currentMission.TransportOrderId);
                        // The mission type name is used as a resource key to get its display text.
                        missionType = App.GetStringResource(currentMission.Type.ToString());
                    }

                    PendingEventApp pendingEvent = new PendingEventApp
                    {
                        Title = $"Mission:{mea.MissionId} - {currentOrder?.Number} - {missionType}",
                        Detail = detail,
                        Status = mea.Status.ToString(),
                        EventStatus = mea.Status,
                        EventId = mea.Id,
                        CreationDateString = mea.Created.Value.ToString("G"),
                        ScenarioType = (mea.MissionEventStateType == EMissionEventStateType.Start) ? EEventType.MissionStart : EEventType.MissionEnd
                    };

                    lst.Add(pendingEvent);
                }
            });
            //Scan
            step = "GetScanEvents";
            List<ScanEventApp> scanEvents = await _databaseService.GetScanEvents(_consumerService.UserConfiguration);
            step = "GetScanEvents Each";
            scanEvents.ForEach(sea =>
            {
                if (_consumerService.UserConfigurationService.CanSeeAlreadySentEvents || sea.Status != DorvaLin.App.Models.Entities.EScanEventStatus.Sent)
                {
                    currentMission = _consumerService.Missions.FirstOrDefault(miss => miss.Id == sea.MissionId);
                    currentOrder = null;
                    string missionType = string.Empty;
                    if (currentMission != null)
                    {
                        currentOrder = _consumerService.Orders.FirstOrDefault(order => order.Id == currentMission.TransportOrderId);
                        missionType = App.GetStringResource(currentMission.Type.ToString());
                    }

                    PendingEventApp pendingEvent = new PendingEventApp
                    {
                        Title = $"Mission:{sea.MissionId} - {currentOrder?.Number} - {missionType}",
                        Detail = string.Format(detailScanLbl, sea.Scans.Count()),
                        Status = sea.Status.ToString(),
                        EventId = sea.Id,
                        CreationDateString = sea.ScanDate.ToString("G"),
                        CreationDate = sea.ScanDate,

                    };
                    // Only New and Sent scan statuses are mapped; any other value leaves
                    // EventStatus at its default.
                    switch (sea.Status)
                    {
                        case DorvaLin.App.Models.Entities.EScanEventStatus.New:
                            pendingEvent.EventStatus = DorvaLin.App.Models.Entities.EMissionEventStatus.New;
                            break;
                        case DorvaLin.App.Models.Entities.EScanEventStatus.Sent:
                            pendingEvent.EventStatus = DorvaLin.App.Models.Entities.EMissionEventStatus.Sent;
                            break;
                    }

                    lst.Add(pendingEvent);
                }
            });
            // Merges mission and scan items into one list ordered by CreationDate, latest first.
            lst = lst.OrderByDescending(pending => pending.CreationDate).ToList();
            PendingEvents = new ObservableCollection<PendingEventApp>(lst);
            OnPropertyChanged("PendingEvents");
        }
        catch (Exception e)
        {
            // The popup shows both the step and the exception message, followed by an analytics
            // report with user and company codes.
            await _popupService.PushAsync(new MessagePopup(this, "Error while updating mission events", $"Step:'{step}' - Reason:{e.Message}"));
            Dictionary<string, string> report = new Dictionary<string, string>
            {
                {"Where","Pending Mission update probably"},
                {"Step",step},
                {"UserCode",_consumerService.UserConfiguration.User.Code},
                { "CompanyCode",_consumerService.UserConfiguration.Company.Code }

            };
            AnalyticsService.Instance.TrackError(e, report);
        }
    }

    public ICommand MissionEventSendCommand
    {
        get { return new Command(async () => await onMissionEventSend()); }
    }

    public ICommand EventDoubleClickCommand
    {
        get
        {
            return new Command<PendingEventApp>(async (x) => await onEventDoubleTap(x));
        }
    }

    public ICommand ResendOneQuestionCommand
    {
        get
        {
            // Both resend commands run onQuestionResend. What separates "one" from "all" is
            // whether _currentpendingEvent was set.
            return new Command<bool>(async (x) => await onQuestionResend(x));
        }
    }

    public ICommand ResendAllQuestionCommand
    {
        get
        {
            return new Command<bool>(async (x) => await onQuestionResend(x));
        }
    }

    public ICommand EventDetailCommand
    {
        get { return new Command(async () => await onEventDetail()); }
    }

    /// <summary>
    /// Bouton de forcage d'envoi
    /// </summary>
    public async Task onMissionEventSend()
    {
        IsBusy = true;
        // Mission events are processed before scan events, one after the other. IsBusy is cleared
        // later by onMissionEventUpdate.
        await _consumerService.ProcessMissionEvents();
        await _consumerService.ProcessScanEvents();
    }

    /// <summary>
    /// Détail d'un élément
    /// </summary>
    public async Task onEventDetail()
    {

    }


    /// <summary>
    /// Asks before resending everything. _currentpendingEvent is not set here, so a yes takes the
    /// all-events branch.
    /// </summary>
    private async Task onResendEvents()
    {
        await _popupService.PushAsync(new QuestionYesNoPopup(new QuestionPopupWrapperViewModel(this)
        {
            QuestionLabel = App.GetStringResource("PendingPage_SendAgainAll_Question_Message"),
            QuestionAnswerCommandName = nameof(ResendAllQuestionCommand)
        }));
    }

    /// <summary>
    /// Réponse d'un double click sur un Event
    /// </summary>
    /// <param name="x">True - OUI / False - NON</param>
    private async Task onQuestionResend(bool x)
    {
        try
        {
            // The question popup is closed first, whatever the answer.
            await PopupService.PopAsync();
            if (x)
            {
                //Si l'evenement en attente a était explicitement sélectionné
                if (_currentpendingEvent != null)
                {
                    switch (_currentpendingEvent.ScenarioType)
                    {
                        case EEventType.MissionStart:
                        case EEventType.MissionEnd:
                            // The event is reloaded from the database by id. If it is no longer
                            // there, nothing is posted.
                            MissionEventApp mea = await _databaseService.GetMissionEvent(_consumerService.UserConfiguration, _currentpendingEvent.EventId);
                            if (mea != null)
                            {
                                await _consumerService.PostMissionEvents(new List<MissionEvent>() { mea });
                            }
                            break;
                        case EEventType.Scan:
                            ScanEventApp sea = await _databaseService.GetScanEvent(_consumerService.UserConfiguration, _currentpendingEvent.EventId);
                            if (sea != null)
                            {
                                await _consumerService.PostScanEvents(new List<ScanEvent>() { sea });
                            }
                            break;
                    }
                }
                else
                {
                    //On passe par les taches sinon car on ne sait pas ce que l'utilisateur veut faire avec les envois
                    await ((IMobileTaskService)_consumerService).ProcessSentMissionEvents(false);
                }
            }
        }
        finally
        {
            // The selection is cleared after every answer, including no and a failed post, so a
            // later resend-all is not mistaken for a single resend.
            _currentpendingEvent = null;
        }

    }

    /// <summary>
    /// On relance l'envoi des Events en attente en remoontant en priorité l'Event traité
    /// </summary>
    private async Task onEventDoubleTap(PendingEventApp x)
    {
        // When sent events are hidden, a double tap does nothing.
        if (ConsumerService.UserConfigurationService.CanSeeAlreadySentEvents)
        {
            _currentpendingEvent = x;
            await _popupService.PushAsync(new QuestionYesNoPopup(new QuestionPopupWrapperViewModel(this)
            {
                QuestionLabel = string.Format(App.GetStringResource("PendingPage_SendAgainOne_Question_Message"), _currentpendingEvent.Title + " - " + _currentpendingEvent.Detail),
                QuestionAnswerCommandName = nameof(ResendOneQuestionCommand)
            }));
        }
    }
}
