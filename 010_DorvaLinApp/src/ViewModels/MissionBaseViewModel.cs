/*
 * Drives the start and end of mission events from mission list cells. A command first picks
 * scenarios: either a fixed Intervention one, or those the user configuration allows for the
 * selected mission's type. When there are several, the user chooses one from a popup. The chosen
 * scenario becomes a queue of pages in EventScenarios, which ProcessEventScenarios opens one at a
 * time. The other commands hand a cell's location or number to the external service and show any
 * failure in a message popup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.ViewModels
{
    /// <summary>
    /// Mission base view model
    /// </summary>
    public abstract class MissionBaseViewModel : BaseViewModel
    {
        #region Public Properties

        protected IExternalService _externalService;
        /// <summary>
        /// Ordered queue of pages still to open for the current event; onScenarioSelected fills it
        /// and ProcessEventScenarios consumes it from the front.
        /// </summary>
        public List<EventScenarioApp> EventScenarios { get; set; } = new List<EventScenarioApp>();
        /// <summary>
        /// Set by determineScenarios and read when an Intervention scenario is chosen, including
        /// one picked later from the scenario popup, so that choice uses the state of the latest
        /// event request.
        /// </summary>
        private EMissionEventStateType _currentSelectedMissionEventStateType;

        #endregion Public Properties

        #region Abstract methods

        /// <summary>
        /// Called first for a single-mission event, before the selected mission is checked, so a
        /// subclass can act on the tapped cell before that check reads the selection.
        /// </summary>
        protected abstract void onEventBegun(MissionViewCell mvc);

        #endregion Abstract methods

        #region Commands

        /// <summary>
        /// Each read of these command properties builds a new Command instance.
        /// </summary>
        public ICommand OnStartEventCommand => new Command<MissionViewCell>(new Action<MissionViewCell>((mvc) => onStartEvent(mvc)));

        /// <summary>
        /// Does nothing when no missions are selected; otherwise the whole selection goes through
        /// the multiple-event path.
        /// </summary>
        public ICommand OnMultipleStartEventCommand => new Command(() =>
                                                                        {
                                                                            if (_consumerService.SelectedMissions.Count > 0)
                                                                            {
                                                                                onMultipleStartEvent(_consumerService.SelectedMissions);
                                                                            }
                                                                        });

        public ICommand OnEndEventCommand => new Command<MissionViewCell>(new Action<MissionViewCell>((mvc) => onEndEvent(mvc)));

        public ICommand OnMultipleEndEventCommand => new Command(() =>
                                                                 {
                                                                     if (_consumerService.SelectedMissions.Count > 0)
                                                                     {
                                                                         onMultipleEndEvent(_consumerService.SelectedMissions);
                                                                     }
                                                                 });

        /// <summary>
        /// Bound to the scenario list popup; a choice made there always opens the single-event
        /// page, since isMultiEvent is false.
        /// </summary>
        public ICommand OnScenarioSelectCommand => new Command<IKeyValue>(new Action<IKeyValue>(async (kv) => await onScenarioSelected(kv, false)));

        public ICommand OnGpsCommand => new Command<MissionViewCell>(new Action<MissionViewCell>(async (mvc) => await onGps(mvc)));

        public ICommand OnCallCommand => new Command<MissionViewCell>(new Action<MissionViewCell>(async (mvc) => await onCall(mvc)));

        public ICommand OnSmsCommand => new Command<MissionViewCell>(new Action<MissionViewCell>(async (mvc) => await onSms(mvc)));

        public ICommand OnMailCommand => new Command<MissionViewCell>(new Action<MissionViewCell>((mvc) => onMail(mvc)));

        #endregion Commands

        #region Constructors

        public MissionBaseViewModel()
        {
        }

        public MissionBaseViewModel(IMobileConsumerService mobileConsumerService,
                                    INavigationService navigationService,
                                    IMobileDatabaseService databaseService,
                                    IExternalService externalService,
                                    IPopupService popupService) : base(mobileConsumerService, navigationService, databaseService, popupService)
        {
            _externalService = externalService;
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Passes a lone Intervention scenario, so the configured scenarios are skipped and the
        /// mono-scenario branch runs.
        /// </summary>
        private async void onStartEvent(MissionViewCell mvc)
        {
            List<IKeyValue> scenarios = new List<IKeyValue>();
            scenarios.Add(new KeyValueApp() { Key = EEventScenario.Intervention.ToString() });

            await onEvent(mvc, EMissionEventStateType.Begun, scenarios);
        }

        private async void onMultipleStartEvent(List<MissionApp> mvcList)
        {
            List<IKeyValue> scenarios = new List<IKeyValue>();
            scenarios.Add(new KeyValueApp() { Key = EEventScenario.Intervention.ToString() });

            await onMultipleEvent(mvcList, EMissionEventStateType.Begun, scenarios);
        }

        /// <summary>
        /// Passes no scenario list, so determineScenarios builds one from the user configuration
        /// for the selected mission's type.
        /// </summary>
        private async void onEndEvent(MissionViewCell mvc)
        {
            await onEvent(mvc, EMissionEventStateType.Finished);
        }

        private async void onMultipleEndEvent(List<MissionApp> missionAppList)
        {
            List<IKeyValue> scenarios = new List<IKeyValue>();
            scenarios.Add(new KeyValueApp() { Key = EEventScenario.Intervention.ToString() });

            await onMultipleEvent(missionAppList, EMissionEventStateType.Finished, scenarios);
        }

        /// <summary>
        /// Runs with no cell, since determineScenarios skips the begin hook and the selection check
        /// when isMultipleEvent is true.
        /// </summary>
        private async Task onMultipleEvent(List<MissionApp> missionsList,
                                   EMissionEventStateType eventStateType,
                                   List<IKeyValue> Scenarios = null)
        {
            await determineScenarios(null, eventStateType, Scenarios, true);
        }

        private async Task onEvent(MissionViewCell mvc,
            EMissionEventStateType eventStateType,
            List<IKeyValue> Scenarios = null)
        {
            await determineScenarios(mvc, eventStateType, Scenarios, false);
        }

        /// <summary>
        /// Resolves which scenarios apply and ends in one of three outcomes. A single scenario with
        /// a matching configured event is opened directly; several scenarios show a selection
        /// popup; a single scenario with no matching event shows the no-event message. For example,
        /// a start request with its lone Intervention scenario but no configured event for Begun
        /// ends with the message.
        /// </summary>
        private async Task determineScenarios(MissionViewCell mvc, EMissionEventStateType eventStateType,
            List<IKeyValue> Scenarios = null, bool isMultipleEvent = false)
        {
            bool isScenarioAvailable = false;

            // Cleared on each exit path below, or later by onScenarioSelected.
            IsBusy = true;
            _currentSelectedMissionEventStateType = eventStateType;

            // The logged name is always MissionsViewModel, whatever the derived class.
            _ = LoggerService.Instance.Log($"{nameof(MissionsViewModel)}.On{eventStateType}Event");


            if (!isMultipleEvent) { onEventBegun(mvc); }
            // A mission that the service no longer holds leaves no selection: only its notice shows.
            if (!isMultipleEvent && _consumerService.SelectedMission == null)
            {
                IsBusy = false;
                return;
            }

            // Drops steps left from any earlier scenario before new ones are queued.
            EventScenarios.Clear();

            // Keeps only configured scenarios whose MissionTypes include the selected mission's
            // type; each label comes from a resource key built from the scenario type.
            if (Scenarios == null)
            {
                Scenarios = new List<IKeyValue>();
                ((Configuration)_consumerService.UserConfiguration).Scenarios?.ForEach(scen =>
                {
                    if (scen.MissionTypes.Contains(_consumerService.SelectedMission.Type))
                    {
                        Scenarios.Add(new KeyValueApp() { Key = scen.Type.ToString(), Value = App.GetStringResource($"MissionsPage_Popup_Scenario_{scen.Type}") });
                    }
                });
            }

            // With nothing configured for the type, Intervention is used as the default, so the
            // request still reaches the mono-scenario branch.
            if (Scenarios.Count == 0)
            {
                Scenarios.Add(new KeyValueApp() { Key = EEventScenario.Intervention.ToString() });

            }
            if (Scenarios.Count == 1) // MONO-SCENARIO
            {
                // A lone scenario is followed only when a configured event fits both the requested
                // state and the mission type.
                if (hasMissionMobileEvents(eventStateType))
                {
                    isScenarioAvailable = true;
                    await onScenarioSelected(Scenarios[0], isMultipleEvent);
                }
            }
            else
            { // POPUP CHOOSING

                isScenarioAvailable = true;
                // Cleared before the popup so the list can be used; onScenarioSelected sets it
                // again once a choice is made.
                IsBusy = false;

                await _popupService.PopAllAsync(true);
                await _popupService.PushAsync(new ListSelectionPopup<ValueHorizontalViewCell>(this,
                                                                                            OnScenarioSelectCommand,
                                                                                            Scenarios,
                                                                                            App.GetStringResource("MissionsPage_Popup_Scenario_Title")), true);
            }

            // Reached as true only from the mono-scenario branch when no configured event matched.
            if (!isScenarioAvailable)
            {
                IsBusy = false;
                await _popupService.PopAllAsync(true);
                await _popupService.PushAsync(new MessagePopup(this,
                                                            App.GetStringResource("MessagePopup_NoEvent_Title"),
                                                            App.GetStringResource("MessagePopup_NoEvent_Message")), true);
            }

        }

        /// <summary>
        /// Check if the mission has mobile event to determine if you can call the event page and the scenario selection page if exists
        /// </summary>
        /// <param name="requiredStateEventMissionType"></param>
        /// <returns></returns>
        private bool hasMissionMobileEvents(EMissionEventStateType requiredStateEventMissionType)
        {
            bool hasMissionALeastOneMobEvent = false;

            ((Configuration)_consumerService.UserConfiguration).Events?.ForEach(evt =>
            {
                if (evt == null) return;
                if (hasMissionALeastOneMobEvent) return;

                bool checkStatement = true;
                bool checkType = true;

                // When MissionStateTypes is null the comparison is false, so the state check
                // passes; likewise a null MissionTypes list, or no selected mission, lets the type
                // check below pass.
                if (evt.MissionStateTypes?.Count >= 0 && !evt.MissionStateTypes.Contains(requiredStateEventMissionType))
                {
                    checkStatement = false;
                }

                if (evt.MissionTypes?.Count >= 0
                && _consumerService.SelectedMission != null
                && !evt.MissionTypes.Contains(_consumerService.SelectedMission.Type))
                {
                    checkType = false;
                }

                // After the first match the flag stays true and the early return above skips the
                // remaining events.
                if (checkType && checkStatement) hasMissionALeastOneMobEvent = true;

            });

            return hasMissionALeastOneMobEvent;
        }

        private async Task onScenarioSelected(IKeyValue kv, bool isMultiEvent = false)
        {
            // The multiple-event page is used only when the request came from the multiple-event
            // path.
            string eventPage = isMultiEvent ? App.PAGE_MULTIPLE_EVENT : App.PAGE_EVENT;

            IsBusy = true;
            // The loading popup stays up until openScenarioPage or ProcessEventScenarios closes
            // all popups.
            LoadingPopup lp = new LoadingPopup(App.GetStringResource("LoadingPage_MissionEventOpen_Label"));
            await _popupService.PushAsync(lp, true);

            EventScenarioApp esa;
            // Enum.Parse throws for a key that names no EEventScenario; a valid value not handled
            // below queues nothing, so ProcessEventScenarios just closes the popups.
            switch (Enum.Parse(typeof(EEventScenario), kv.Key))
            {
                case EEventScenario.Photo:
                    esa = new EventScenarioApp()
                    {
                        Page = App.PAGE_UMSCAN,
                        Scenario = EEventScenario.Photo
                    };

                    EventScenarios.Add(esa);
                    break;

                // Queues two steps: the scan page first, then the event page with Finished as its
                // state, whatever state was requested.
                case EEventScenario.PhotoThenEvent:

                    esa = new EventScenarioApp()
                    {
                        Page = App.PAGE_UMSCAN,
                        Scenario = EEventScenario.Photo
                    };

                    EventScenarios.Add(esa);


                    esa = new EventScenarioApp()
                    {
                        Page = eventPage,
                        Scenario = EEventScenario.Intervention,
                        Parameter = EMissionEventStateType.Finished
                    };

                    EventScenarios.Add(esa);

                    break;

                case EEventScenario.Intervention:

                    // Carries the state stored by determineScenarios: Begun for a start request
                    // and Finished for an end request.
                    esa = new EventScenarioApp()
                    {
                        Page = eventPage,
                        Scenario = EEventScenario.Intervention,
                        Parameter = _currentSelectedMissionEventStateType
                    };

                    EventScenarios.Add(esa);
                    break;
            };

            await ProcessEventScenarios();
            IsBusy = false;
        }

        /// <summary>
        /// Opens the first queued page and removes it from the queue. Returns false when a page was
        /// opened, and true after closing all popups when the queue was empty or the step had no
        /// page. For PhotoThenEvent, the first call opens the scan page and leaves the event step
        /// queued for the next call.
        /// </summary>
        public async Task<bool> ProcessEventScenarios()
        {
            if (EventScenarios.Count == 0)
            {
                await _popupService.PopAllAsync(true);
                return true;
            }

            EventScenarioApp eventScenario = EventScenarios[0];
            if (EventScenarios.Count>0)
                EventScenarios.RemoveAt(0);          

            if (!string.IsNullOrEmpty(eventScenario.Page))
            {
                await openScenarioPage(eventScenario.Page, eventScenario.Parameter);
            }
            else
            {
                await _popupService.PopAllAsync(true);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the overload without parameters when none is given, as for the Photo step; after
        /// navigating, it closes all popups, the loading one included.
        /// </summary>
        private async Task openScenarioPage(string page, object parameters)
        {
            if (parameters == null)
            {
                await _navigationService.NavigateAsync(page, true);
            }
            else
            {
                await _navigationService.NavigateAsync(page, parameters, true);
            }
            await _popupService.PopAllAsync(true);
        }

        private async Task onGps(MissionViewCell mvc)
        {
            _ = LoggerService.Instance.Log($"{nameof(MissionsViewModel)}.OnGps");

            // Any exception, including one from reading the cell's Location, is shown in a message
            // popup with its text instead of propagating.
            try
            {
                await _externalService.GPSLocation(mvc.Location.Latitude, mvc.Location.Longitude, "Point");
            }
            catch (Exception ex)
            {
                await _popupService.PushAsync(new MessagePopup(this, "GPS Launch Aborded", $"Reason:{ex.Message}"), true);
            }

        }

        private async Task onCall(MissionViewCell mvc)
        {
            _ = LoggerService.Instance.Log($"{nameof(MissionsViewModel)}.OnCall");

            try
            {
                await _externalService.PhoneCall(mvc.CallingNumber, "FR");
            }
            catch (Exception ex)
            {
                await _popupService.PushAsync(new MessagePopup(this, "Phone call aborded", $"Reason:{ex.Message}"), true);
            }
        }
        private async Task onSms(MissionViewCell mvc)
        {
            _ = LoggerService.Instance.Log($"{nameof(MissionsViewModel)}.OnSms");
            // Shows a debug alert with the number before sending; the SMS body is empty.
            await _navigationService.AlertDisplayForDebug("Alert", $"Called OnSms : {mvc.CallingNumber}");

            try
            {
                await _externalService.SmsMessage(mvc.CallingNumber, "FR", "");
            }
            catch (Exception ex)
            {
                await _popupService.PushAsync(new MessagePopup(this, "SMS sending aborded", $"Reason:{ex.Message}"), true);
            }
        }
        /// <summary>
        /// Only logs and shows a debug alert; nothing is handed to the external service.
        /// </summary>
        private void onMail(MissionViewCell mvc)
        {
            _ = LoggerService.Instance.Log($"{nameof(MissionsViewModel)}.OnMail");
            _navigationService.AlertDisplayForDebug("Alert", $"Called OnMail");
        }

        #endregion Private Methods
    }
}
