/*
 * Lists the events that can be applied to several selected missions at once, then records the
 * chosen event against each of those missions. OnPageAppearing keeps only multi-selection events
 * whose fields are all trip fields without picture, signature or barcode input, and whose step and
 * mission-type lists accept the current EventType and every selected mission. onValidate shows a
 * loading popup and checks mandatory fields. It then either starts the eCMR signing flow or calls
 * onPostValidate directly. onPostValidate writes one mission event per selected mission to the
 * local database, updates each mission, clears the selection on the consumer service and the
 * missions view model, and navigates to the root.
 */
using System.Windows.Input;
using DorvaLin.App.Managers;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.App.ViewModels;

/// <summary>
/// Applies one event to every mission in _consumerService.SelectedMissions instead of a single
/// mission.
/// </summary>
public class MultipleMissionsEventViewModel : EventViewModel
{
    public MultipleMissionsEventViewModel(
        IMobileConsumerService mobileDataService,
        INavigationService navigationService,
        IMobileDatabaseService mobileDbService,
        IPopupService popupService,
        IGpsService gpsService,
        IMissionDataModelService missionDataModel,
        IZaldaZaDriveService ecmrService
    )
        : base(mobileDataService, navigationService, mobileDbService, popupService, gpsService, missionDataModel, ecmrService) { }

    /// <summary>
    /// Rebuilds Events from scratch on each appearance, so a previous visit's list and MobEvent do
    /// not carry over.
    /// </summary>
    public override void OnPageAppearing()
    {
        // Only Start and End have localized labels; any other EventType shows its raw enum value.
        if (EventType == EMissionEventStateType.Start)
            MissionEventTypeLabel = LocalizationResourceManager.Instance["MissionDetailGeneralPage_StartEvent_Label"];
        else if (EventType == EMissionEventStateType.End)
            MissionEventTypeLabel = LocalizationResourceManager.Instance["MissionDetailGeneralPage_EndEvent_Label"];
        else
            MissionEventTypeLabel = $"Event Type unknown : {EventType}";

        MobEvent = null;
        Events.Clear();
        // The null-forgiving operator only silences the compiler; a null UserConfiguration still
        // throws NullReferenceException here.
        foreach (MobileEvent? evt in _consumerService.UserConfiguration!.Events)
        {
            // The three flags restart as true for each event, and any failing check clears one of
            // them.
            bool allMissionsStepValid = true;
            bool allMissionTypeValid = true;
            bool allFieldsAllowed = true;
            if (!evt.MultiSelection)
                continue;
            // A single field of picture, signature or barcode type, or one whose name does not
            // start with "Trip" (case-sensitive), disqualifies the event. For example, fields
            // "TripComment" and "TripMileage" pass, but adding a Signature field excludes the
            // event.
            evt.AvailableFields.ForEach(field =>
            {
                if (field.Type == ETypeField.Picture || field.Type == ETypeField.Signature || field.Type == ETypeField.Barcode)
                {
                    allFieldsAllowed = false;
                }
                if (!field.FieldName.StartsWith("Trip"))
                {
                    allFieldsAllowed = false;
                }
            });
            if (allFieldsAllowed)
            {
                // Mission checks run only when the fields passed. With an empty SelectedMissions
                // the body never runs, so both flags stay true and the event qualifies on its
                // fields alone.
                _consumerService!.SelectedMissions.ForEach(mission =>
                {
                    // A null list makes the lifted comparison null >= 0 false, which means no step
                    // restriction. A non-null list, even an empty one, must contain EventType, so
                    // an empty list excludes the event.
                    if (evt.MissionStateTypes?.Count >= 0 && !evt.MissionStateTypes.Contains(EventType))
                    {
                        allMissionsStepValid = false;
                    }
                    // Every selected mission's Type must be listed, so one mismatching mission
                    // excludes the event for the whole selection.
                    if (evt.MissionTypes?.Count >= 0 && !evt.MissionTypes.Contains(mission.Type))
                    {
                        allMissionTypeValid = false;
                    }
                });
            }
            //Check step allowed
            if (allMissionsStepValid && allMissionTypeValid && allFieldsAllowed)
            {
                MobileEventApp appEvt = new(evt);
                // The label is upper-cased before it is added, so the sort below compares
                // upper-case labels.
                appEvt.Label = appEvt.Label.ToUpper();
                applyTemplate(appEvt);
                Events.Add(appEvt);
                ListSize = Events.Count;
            }
        }
        IsDefaultPicture = true;
        //When just one event - select it directly!
        if (Events.Count == 1)
        {
            // With exactly one candidate the user skips the choice; that event is selected
            // immediately.
            onEventSelected(Events[0]);
        }
        else
        {
            // OrderBy produces a new list that replaces Events, which is why the change
            // notification below is raised explicitly in both branches.
            Events = Events.OrderBy(evt => evt.Label).ToList();
        }
        OnPropertyChanged("Events");
    }

    public ICommand OnValidateCommand
    {
        get { return new Command(async () => await onValidate()); }
    }

    public async Task onValidate()
    {
        //Show loading Popup
        LoadingPopup lp = new(App.GetStringResource("LoadingPage_Validate_Label"));
        // Every exit must close this loading popup: the mandatory-field and exception paths pop it
        // here, and onPostValidate pops it on success.
        await _popupService.PushAsync(lp);

        IsBusy = true;
        // Decides in the finally block whether the missions screen selection is cleared.
        bool messageShown = false;
        try
        {
            // When names come back they are joined with "\r\n", so a message listing two fields
            // shows them on two lines.
            List<string> mandatoryFieldsEmptyNameList = checkRequirements();

            if (mandatoryFieldsEmptyNameList.Count > 0)
            {
                IsBusy = false;
                messageShown = true;
                // The loading popup is popped before the message is pushed, so the message is not
                // left underneath it.
                await _popupService.PopAsync();
                await _popupService.PushAsync(
                    new MessagePopup(
                        this,
                        App.GetStringResource("EventSelectionPage_Mandatory_Title"),
                        string.Format(App.GetStringResource("EventSelectionPage_Mandatory_Error"), string.Join("\r\n", mandatoryFieldsEmptyNameList))
                    )
                );
                return;
            }

            ResetNewSelectedEvent();
            // The save and eCMR paths close the loading popup themselves.
            IsBusy = false;

            if (hasEcmrProcess)
            {
                // A null OrderStepPairs makes the comparison false, so an order without step pairs
                // falls through to the plain save below.
                if (_consumerService.SelectedTransportationOrder.OrderStepPairs?.Count > 0)
                {
                    // A false result means no signing is needed, so the event is saved right away.
                    // Otherwise the signing flow takes over.
                    bool shouldMakeEcmrProcess = await ecmrInitiate();
                    if (!shouldMakeEcmrProcess)
                        await onPostValidate();
                    // This return still runs the finally block, which clears the mission selection,
                    // including while signing is in progress.
                    return;
                }
            }

            await onPostValidate();
        }
        catch (Exception e)
        {
            Dictionary<string, string> dic = GetReportDictionary();
            dic.Add("Task", "onSelectPicker");
            dic.Add("SelectedEvent", MobEvent.Code);
            AnalyticsService.Instance.TrackError(e, dic);
            await _popupService.PopAsync();
            await _popupService.PushAsync(new MessagePopup(this, "Error", e.Message));
            messageShown = true;
            return;
        }
        finally
        {
            // This clears the search selection on the missions screen, whether validation
            // succeeded or not, except when a message is shown: a mandatory field still empty or
            // an error.
            if (!messageShown)
            {
                // Clearing is followed by UpdateSelectedMissions so the missions screen reflects
                // the empty selection.
                ViewModelLocator.Instance.MissionsViewModel.SelectedSearchedMissions.Clear();
                ViewModelLocator.Instance.MissionsViewModel.UpdateSelectedMissions();
            }
            // IsBusy is reset on every exit path, including the early returns.
            IsBusy = false;
        }
    }

    /// <summary>
    /// removePopup controls whether the top popup is popped after navigating. ecmrSigned is
    /// assigned to every created mission event.
    /// </summary>
    public async Task onPostValidate(bool removePopup = true, List<string> ecmrSigned = null)
    {
        // Records the last stage reached, so a crash report names where the failure happened.
        string step = string.Empty;
        try
        {
            step = "GetPosition";
            // One position is shared by all missions' events. A null position does not stop the
            // save; it only triggers the GPS warning after navigation.
            LastKnownLocation = await _gpsService.GetPosition();
            step = "InitMissionEventApp";
            // Each iteration is awaited, so the database writes finish before the code after the
            // loop runs, and exceptions are caught by this try block.
            foreach (var mission in _consumerService.SelectedMissions)
            {
                // SelectedMission points at each mission in turn, before UpdateSelectedMission is
                // called for it.
                _consumerService.SelectedMission = mission;
                MissionEventApp MissionEventApp = new MissionEventApp
                {
                    MissionId = mission.Id,
                    Comment = MobEvent.Comment,
                    EventCode = MobEvent.Code,
                    ScanLocation = LastKnownLocation,
                    Signatory = MobEvent.Signatory,
                    Created = DateTimeOffset.Now,
                    EcmrDocSigned = ecmrSigned,
                    MissionEventStateType = EventType
                };
                step = "MobEvent.Mileage";
                if (MobEvent.Mileage != null)
                {
                    MissionEventApp.Mileage = MobEvent.Mileage.Value;
                }
                step = "MobEvent.Date";
                if (MobEvent.Date != null)
                {
                    // Replaces the time of day of Date with Time. Example: Date at 10:15 (36900 s)
                    // and Time 08:30 (30600 s) give AddSeconds(-6300), which is 08:30 on the same
                    // day.
                    MissionEventApp.EventDate = (DateTime)MobEvent.Date.Value.AddSeconds(MobEvent.Time.TotalSeconds - MobEvent.Date.Value.TimeOfDay.TotalSeconds);
                }
                step = "fillMissionEventApp";
                fillMissionEventApp(MobEvent.AvailableFields, MissionEventApp);
                step = "AddMissionEvent";
                // The event is only stored locally here; sending happens later through
                // ProcessMissionEvents.
                await _databaseService.AddMissionEvent(MissionEventApp, _consumerService.UserConfiguration);


                Utility.XDebug.WriteLine($"[MissionStatusDebug] - onValidate : Updating {mission.Id} in Database with {EventType}");
                step = "UpdateSelectedMission";
                await _consumerService.UpdateSelectedMission();
                // SetStatus receives the event's EndOfMission flag. UpdatedDate is stamped in UTC,
                // unlike Created, which uses the local offset.
                mission.SetStatus(MobEvent.EndOfMission);
                mission.UpdatedDate = DateTimeOffset.UtcNow;
                step = "UpdateMission";
                await _databaseService.UpdateMission(mission, _consumerService.UserConfiguration);
            }

            // The selection is cleared only after every mission is saved. If the loop throws, the
            // catch returns and leaves the selection in place.
            _consumerService.SelectedMissions.Clear();
            _consumerService.SelectedMission = null;
            // Puts the missions screen back into its no-selection mode.
            ViewModelLocator.Instance.MissionsViewModel.SelectionMode = Microsoft.Maui.Controls.SelectionMode.None;
            ViewModelLocator.Instance.MissionsViewModel.IsMultiSelectMode = false;
            MobEvent = null;

            step = "GoToRoot";
            await _navigationService.GoToRoot();

            // The popup is popped after navigation to the root has completed.
            if (removePopup)
                await _popupService.PopAsync();

            if (LastKnownLocation == null)
            {
                await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("EventViewModel_Gps_PermissionMissing_Title"), App.GetStringResource("EventViewModel_Gps_PermissionMissing_Body")));
            }
            step = "ProcessMissionEvents";
            // ProcessMissionEvents is not awaited, so the method returns while sending continues,
            // and its failures do not reach this catch.
            if (_consumerService.UserConfigurationService.RequestSendEventImmediate)
                _consumerService.ProcessMissionEvents();
        }
        catch (Exception e)
        {
            // The report carries the step string, so the stage before the crash can be identified.
            Dictionary<string, string> dic = GetReportDictionary();
            dic.Add("Task", "onPostValidate");
            dic.Add("SelectedEvent", MobEvent.Code);
            dic.Add("StepBeforeCrash", step);
            AnalyticsService.Instance.TrackError(e, dic);
            await _popupService.PopAsync();
            await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), e.Message));
            return;
        }
    }
}
