/*
 * Drives the event screen for the selected mission. It lists the configured events that match the
 * mission state being recorded and the mission type, and expands each event's fields into nested
 * field trees from named templates. It lets the user pick values, checks required fields, saves a
 * mission event and updates the mission. OnPageAppearing builds Events, and onEventSelected sets
 * MobEvent and loads initial field values from the selected mission, trip and transportation
 * order. onValidate either saves directly through onPostValidate or first starts eCMR signing,
 * whose success and error callbacks resume the flow. Field values are collected into a JSON object
 * keyed by dotted property paths and deserialized into Order, Trip, Mission and OrderStep objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Mopups.Pages;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PhoneNumbers;
using DorvaLin.App.Managers;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Events;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Models.Exceptions;
using DorvaLin.Models.Extensions;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Settings.Templates.Validators;
using DorvaLin.Utility;

namespace DorvaLin.App.ViewModels
{
    /// <summary>
    /// View model for choosing and filling in one mission event. Its state is reset in
    /// OnPageAppearing and in closePopupAndPage, and it relies on the consumer service's
    /// SelectedMission, SelectedTrip and SelectedTransportationOrder being set before the page
    /// appears.
    /// </summary>
    public class EventViewModel : BaseViewModel
    {
        /// <summary>
        /// Mission state the event is recorded for. OnPageAppearing uses it to filter events and
        /// choose the header label, and onPostValidate stores it on the saved event.
        /// </summary>
        public EMissionEventStateType EventType { get; set; }
        public bool IsCameraSupported => true;

        /// <summary>
        /// Set by onEventSelected when the chosen event has an Ecmr field and EcmrActif is on.
        /// onValidate reads it to decide whether to start signing before saving.
        /// </summary>
        protected bool hasEcmrProcess = false;

        #region Datamodels

        private MobileEventApp _mobEvent;
        private bool _isDefaultPicture;
        private int _listSize;
        private bool _EventSelected;
        private string _missionEventTypeLabel;

        /// <summary>
        /// Position used for the saved event. OnPageAppearing starts filling it in the background,
        /// and onPostValidate fetches it again if it is still null.
        /// </summary>
        public IGpsService _gpsService;
        private IMissionDataModelService _missionDataModel;
        private IZaldaZaDriveService _ecmrService;

        /// <summary>
        /// Field whose picker popup is open. onSelectPicker sets it and onSelectPickerResult writes
        /// the chosen key into it and clears it, so only one picker can be pending at a time.
        /// </summary>
        private MobileEventFieldApp _currentMobileEventFieldApp;

        /// <summary>
        /// Target event selected by user
        /// </summary>
        public MobileEventApp MobEvent
        {
            get => _mobEvent;
            set
            {
                _mobEvent = value;
                // Keeps EventSelected in step with the selection: null means no event is chosen.
                EventSelected = _mobEvent != null;

                OnPropertyChanged(nameof(MobEvent));
                OnPropertyChanged(nameof(MobEventNameSelected));
            }
        }

        public bool IsDefaultPicture
        {
            get => _isDefaultPicture;
            set
            {
                _isDefaultPicture = value;
                OnPropertyChanged(nameof(IsDefaultPicture));
            }
        }

        public int ListSize
        {
            get => _listSize;
            set
            {
                // Stores the count multiplied by 45, so 3 events give 135 and 0 gives 0. Reading
                // ListSize returns the product, not the count.
                _listSize = 45 * value;
                OnPropertyChanged(nameof(ListSize));
            }
        }

        public bool EventSelected
        {
            get => _EventSelected;
            set
            {
                _EventSelected = value;
                OnPropertyChanged(nameof(EventSelected));
            }
        }

        public string MissionEventTypeLabel
        {
            get => _missionEventTypeLabel;
            set
            {
                _missionEventTypeLabel = value;
                OnPropertyChanged(nameof(MissionEventTypeLabel));
            }
        }

        public string MobEventNameSelected
        {
            // Null when no event is selected.
            get => MobEvent?.Label;
        }

        public DorvaLin.Models.Metiers.Missions.Location LastKnownLocation { get; set; }
        #endregion

        #region Datamodel

        private List<MobileEventApp> _events = new List<MobileEventApp>();
        /// <summary>
        /// List of all events to be displayed on UI depending of the value in the picker
        /// </summary>
        public List<MobileEventApp> Events
        {
            get => _events;
            set
            {
                _events = value;
                OnPropertyChanged(nameof(Events));

                // Recomputed only when a new list is assigned, not when the existing list is
                // changed in place.
                IsEventListEmpty = this._events.Count == 0;
            }
        }

        private bool _isEventListEmpty = true;

        public bool IsEventListEmpty
        {
            get => _isEventListEmpty;
            set
            {
                _isEventListEmpty = value;
                OnPropertyChanged(nameof(IsEventListEmpty));
            }
        }

        /// <summary>
        /// List of all field renderer, used to render event field list
        /// </summary>
        public List<MobileEventFieldTemplate> EventFieldRenderer
        {
            get
            {
                // Read from the user configuration on every access. loopRendererTemplate looks up
                // templates by name in this same list.
                return _consumerService.UserConfiguration.EventFieldTemplates;
            }
        }
        #endregion

        /// <summary>
        /// Cache from field path to resolved property type, filled by GetFieldType and read by
        /// recursiveFillMissionEventApp to type JSON values. A key can map to null when the type
        /// could not be determined.
        /// </summary>
        protected Dictionary<string, Type> FieldTypeDictionary = new Dictionary<string, Type>();

        public EventViewModel() { }

        public EventViewModel(
            IMobileConsumerService mobileDataService,
            INavigationService navigationService,
            IMobileDatabaseService mobileDbService,
            IPopupService popupService,
            IGpsService gpsService,
            IMissionDataModelService missionDataModel,
            IZaldaZaDriveService ecmrService
            )
            : base(mobileDataService, navigationService, mobileDbService, popupService)
        {
            _gpsService = gpsService;
            _popupService = popupService;
            _missionDataModel = missionDataModel;
            _ecmrService = ecmrService;
        }

        #region Accessors
        public override void OnPageAppearing()
        {
            base.OnPageAppearing();

            // Only mission start and mission end have localized labels. Any other state shows its
            // raw enum value in the label.
            switch (EventType)
            {
                case EMissionEventStateType.on_mission_start:
                    MissionEventTypeLabel = LocalizationResourceManager.Instance["MissionDetailGeneralPage_StartEvent_Label"];
                    break;
                case EMissionEventStateType.on_mission_end:
                    MissionEventTypeLabel = LocalizationResourceManager.Instance["MissionDetailGeneralPage_EndEvent_Label"];
                    break;
                default:
                    MissionEventTypeLabel = $"Event Type unknown : {EventType}";
                    break;
            }

            // Clearing the selection also sets EventSelected to false through the MobEvent setter.
            MobEvent = null;

            LastKnownLocation = null;
            // The GPS call runs on a background task and is not awaited, so the page appears
            // without waiting for a fix. LastKnownLocation stays null until it completes.
            Task.Run(async () => LastKnownLocation = await _gpsService.GetPosition());

            // Clears the existing list in place, so no Events change is raised until the
            // assignment or the explicit notification at the end.
            Events.Clear();
            ListSize = 0;

            // Each configured event must pass both filters to be listed: its state list must
            // contain EventType, and its type list must contain the selected mission's type.
            _consumerService.UserConfiguration.Events.ForEach(evt =>
            {
                //Check filters
                bool stateOk = true;
                bool typeOk = true;

                // A null state list skips this check, so the event passes. A non-null list, even
                // an empty one, must contain EventType, so an empty list rejects the event.
                if (evt.MissionStateTypes?.Count >= 0
                    && !evt.MissionStateTypes.Contains(this.EventType))
                {
                    stateOk = false;
                }

                // Same rule as the state filter, applied to the mission type of the selected
                // mission.
                if (evt.MissionTypes?.Count >= 0
                    && !evt.MissionTypes.Contains(this._consumerService.SelectedMission.Type))
                {
                    typeOk = false;
                }

                if (typeOk && stateOk)
                {
                    MobileEventApp mevapp = new MobileEventApp(evt);
                    // Labels are shown upper-cased and later sorted in that form.
                    mevapp.Label = mevapp.Label.ToUpper();
                    // Expands templates and resolves field types before the event is listed, so
                    // its field tree is complete when it is selected.
                    this.applyTemplate(mevapp);

                    //Change for mobileEventApp
                    Events.Add(mevapp);
                    ListSize = Events.Count;
                }
            });

            IsDefaultPicture = true;

            // A single matching event is selected at once, which also raises NewSelectedEvent.
            // With zero or several events the list is sorted by label and reassigned, which
            // refreshes IsEventListEmpty.
            if (Events.Count == 1)
            {
                onEventSelected(Events[0]);
            }
            else
            {
                Events = Events.OrderBy(evt => evt.Label).ToList();
            }


            OnPropertyChanged("Events");
        }

        /// <summary>
        /// Raised with the chosen event when one is selected, and with null when the user goes back
        /// to the list.
        /// </summary>
        public event EventHandler NewSelectedEvent;
        public void ResetNewSelectedEvent()
        {
            // Drops every subscriber. After this call, selections no longer notify anyone until
            // handlers are added again.
            NewSelectedEvent = null;
        }

        /// <summary>
        /// Commands
        /// </summary>
        /// 
        #region Command
        public ICommand OnValidateCommand
        {
            get
            {
                // Each command getter builds a new Command instance on every read. A validation
                // started from the UI pops all popups on error or completion.
                return new Command(async () => await onValidate(true));
            }
        }

        public ICommand OnCancelCommand
        {
            get
            {
                return new Command(() => onCancel());
            }
        }

        public ICommand OnCancelResponseCommand
        {
            get
            {
                // Bound by name from the yes/no popup built in onCancel. The answer decides
                // whether the page is closed or only the question is dismissed.
                return new Command<bool>(async (x) => await this.CancelQuestionAsync(x));
            }
        }

        public ICommand OnEventSelectedCommand
        {
            get
            {
                return new Command<MobileEventApp>((mevt) => onEventSelected(mevt));
            }
        }

        public ICommand OnFieldPickCommand
        {
            get
            {
                // Opens the list picker for a field that has a data source.
                return new Command<MobileEventFieldApp>(async (dataSrcInitval) => await onSelectPicker(dataSrcInitval));
            }
        }

        public ICommand OnFieldPickCommandResult
        {
            get
            {
                // Passed to the list popup as its result command, so the picked KeyValueApp
                // returns through onSelectPickerResult.
                return new Command<KeyValueApp>((x) => onSelectPickerResult(x));
            }
        }

        public ICommand OnFieldPickRefreshCommand
        {
            get
            {
                return new Command<string>(async (x) => await onSelectPickerRefresh(x));
            }
        }

        public ICommand OnEventListCommand
        {
            get
            {
                return new Command(() => onEventShowList());
            }
        }

        public ICommand EcmrMessageErrorPopupCommand
        {
            get
            {
                // Used when an eCMR attempt ends in a message popup. The event is saved without
                // signing unless its Ecmr field is mandatory.
                return new Command(async () => await onPostEcmrMessagePopup());
            }
        }

        public ICommand EcmrValidatePopupCommand
        {
            get
            {
                return new Command(async () => await this.onValidateEcmrPopup());
            }
        }

        public ICommand EcmrRetryPopupCommand
        {
            get
            {
                return new Command(async () => await this.onRetryEcmrPopup());
            }
        }

        public ICommand EcmrChooseAnotherPopupCommand
        {
            get
            {
                return new Command(async () => await this.onChooseEvtEcmrPopup());
            }
        }
        #endregion

        public async void ClosePopupPage()
        {
            await _popupService.PopAsync();
        }

        public async Task CancelQuestionAsync(bool pAnswerYesNo)
        {
            // A yes answer closes the popup and leaves the page. A no answer only closes the
            // question popup.
            await closePopupAndPage(pAnswerYesNo);
        }

        /// <summary>
        /// Wraps a template expansion in a CompositeObject container named after the parent path,
        /// for example "Order.Articles[2]". A null parent name becomes an empty string. The
        /// container's RenderedFields are filled from the renderer with that path as prefix.
        /// </summary>
        public MobileEventFieldApp ApplyRendererInsertMobEventFieldApp(string parentFieldName, MobileEventFieldTemplate renderer, bool addedOnFly = false)
        {
            MobileEventFieldApp mevpFlist = new MobileEventFieldApp()
            {
                FieldName = (parentFieldName != null) ? parentFieldName : "",
                FieldLabel = "CompositeObject",
                Requirement = EMobileEventRequirement.None,
                Type = ETypeField.CompositeObject,
                Value = string.Empty,
                IsAddedOnFly = addedOnFly,
                RenderedFields = new List<MobileEventFieldApp>()
            };

            XDebug.WriteLine("applyRendererTemplateOnList : Adding Item " + mevpFlist.FieldName + " - FieldLabel " + mevpFlist.FieldLabel);

            this.applyRendererTemplateOnObject(mevpFlist, renderer, mevpFlist.FieldName);
            return mevpFlist;
        }

        /// <summary>
        /// Resolves a field's property type against the selected mission, trip and transportation
        /// order, then caches it. A null result is cached too, so an unresolved path is looked up
        /// once. If the lookup throws, nothing is cached and null is returned.
        /// </summary>
        public Type GetFieldType(string fieldName)
        {
            Type fieldType = null;

            var regexItem = new Regex("/\\[.*?\\]/g");
            fieldName = regexItem.Replace(fieldName, string.Empty);

            try
            {
                if (!this.FieldTypeDictionary.TryGetValue(fieldName, out fieldType))
                {
                    fieldType = TemplateItemValidator.Instance.GetObjectPropertyType(fieldName, _consumerService.SelectedMission, _consumerService.SelectedTrip, _consumerService.SelectedTransportationOrder);
                    if (fieldType == null)
                    {
                        XDebug.WriteLine("FieldTypeDictionary-> Couldn't determine data type for : " + fieldName);
                    }

                    // Runs only after TryGetValue missed, so each key is added at most once.
                    this.FieldTypeDictionary.Add(fieldName, fieldType);
                }
            }
            catch (Exception ex)
            {
                XDebug.WriteLine("Error while fetching PropertyType in TemplateItemValidator :" + ex.Message);
            }

            return fieldType;
        }

        private object getObjectValue(string propertyChain)
        {
            return TemplateItemValidator.Instance.GetObjectPropertyValue(propertyChain, _consumerService.SelectedMission, _consumerService.SelectedTrip, _consumerService.SelectedTransportationOrder);
        }

        /// <summary>
        /// Returns 0 for a null list. Otherwise the count from the GetCount extension is converted
        /// to text and parsed as int.
        /// </summary>
        private int getListAsObjectCount(object listAsObject)
        {
            int lstCount = 0;

            if (listAsObject != null)
            {
                lstCount = int.Parse(listAsObject.GetCount().ToString());
            }
            return lstCount;
        }

        #endregion

        #region Business Logic
        #region Validate
        /// <summary>
        /// Validates the selected event. Missing mandatory fields are listed in a popup. Otherwise
        /// the event is saved, or eCMR signing is started first. popAllAsync chooses between
        /// clearing every popup and popping one on error or completion.
        /// </summary>
        public async Task onValidate(bool popAllAsync = true)
        {
            LoadingPopup loadingPopup = new LoadingPopup(App.GetStringResource("LoadingPage_Validate_Label"), 255);
            await _popupService.PushAsync(loadingPopup);
            // IsBusy tells the finally block that the loading popup is still open. The
            // mandatory-field, save and eCMR paths clear it: they, or the eCMR result handlers,
            // close the popup themselves.
            IsBusy = true;

            try
            {
                // Requires MobEvent to be set, because checkRequirements reads its fields without
                // a null check.
                List<string> mandatoryFieldsEmptyNameList = checkRequirements();

                if (mandatoryFieldsEmptyNameList.Count > 0)
                {
                    IsBusy = false;

                    await _popupService.PopAsync();
                    await _popupService.PushAsync(new MessagePopup(this,
                        App.GetStringResource("EventSelectionPage_Mandatory_Title"),
                        string.Format(App.GetStringResource("EventSelectionPage_Mandatory_Error"), string.Join("\r\n", mandatoryFieldsEmptyNameList)
                        )
                        ));
                }
                else
                {
                    this.NewSelectedEvent = null;
                    IsBusy = false;

                    // Signing is attempted only when the event has an active eCMR field and the
                    // selected order has at least one order step pair.
                    if (hasEcmrProcess && _consumerService.SelectedTransportationOrder?.OrderStepPairs?.Count > 0)
                    {
                        // True means signing was started or an error popup already replaced the
                        // loading popup, and the eCMR handlers or popup commands finish the flow.
                        // False means there was no freight document to sign, so the event is saved
                        // directly.
                        if (await ecmrInitiate())
                        {
                            //wait for feedback
                        }
                        else
                        {
                            await this.onPostValidate();
                        }
                    }
                    else
                    {
                        await this.onPostValidate();
                    }
                }
            }
            catch (Exception ex)
            {
                Dictionary<string, string> reportDictionary = this.GetReportDictionary();
                reportDictionary.Add("Task", nameof(this.onSelectPicker));
                reportDictionary.Add("SelectedEvent", this.MobEvent.Code);

                AnalyticsService.Instance.TrackError(ex, reportDictionary);

                IsBusy = false;

                // Only one popup is popped before the error message is shown when popAllAsync is
                // false.
                if (popAllAsync)
                    await _popupService.PopAllAsync();
                else
                    await _popupService.PopAsync();

                await _popupService.PushAsync(new MessagePopup(this, "Error", ex.Message));
            }
            finally
            {
                if (IsBusy)
                {
                    IsBusy = false;

                    if (popAllAsync)
                        await _popupService.PopAllAsync();
                    else
                        await _popupService.PopAsync();
                }

            }
        }

        /// <summary>
        /// Issues any draft or cancelled freight documents for the mission's order step, then asks
        /// the eCMR service to sign all of them. The success and error handlers are registered
        /// before signing. When no credential can be found, the loading popup is replaced by an
        /// error popup. Returns whether there was any document to handle.
        /// </summary>
        public async Task<bool> ecmrInitiate()
        {
            List<string> lstFrets = new List<string>();
            List<string> lstFretsToIssue = new List<string>();
            string signType;
            bool isIssued;

            (lstFrets, lstFretsToIssue) = getEcmrFreightList();

            // COLLECTING missions sign with "C", every other mission type with "L".
            signType = _consumerService.SelectedMission.Type == EMissionType.COLLECTING ? "C" : "L";

            isIssued = false;
            // Each document is issued in turn. isIssued keeps only the last result, which is only
            // written to the debug log.
            if (lstFretsToIssue.Count > 0)
            {
                for (int icpt = 0; icpt < lstFretsToIssue.Count; icpt++)
                {
                    isIssued = await _consumerService.Service.EcmrFreightDocumentIssueAsync(lstFretsToIssue[icpt]);
                }
            }
            XDebug.WriteLine($"isIssued:{isIssued}");

            if (lstFrets.Count > 0)
            {
                // OnEcmrSuccess and OnEcmrError each remove both handlers when they run, so one
                // signing attempt triggers one callback.
                _ecmrService.AddEventHandlers(OnEcmrSuccess, OnEcmrError);
                _consumerService.ExternalCredentials.ForEach(extCred => XDebug.WriteLine($"Provider:{extCred.Provider} {extCred.Provider?.Length}: {extCred.Provider == _ecmrService.ExternalProviderName}"));
                // The credential is matched on the provider name of the eCMR service. If none
                // matches, the settings are reloaded once and the search is repeated.
                ExternalCredential extCredential = _consumerService.ExternalCredentials?.FirstOrDefault(ec => ec.Provider == _ecmrService.ExternalProviderName);
                if (extCredential == null)
                {
                    await _consumerService.EcmrGetSetting();
                    extCredential = _consumerService.ExternalCredentials?.FirstOrDefault(ec => ec.Provider == _ecmrService.ExternalProviderName);
                }

                if (extCredential != null)
                {
                    this._ecmrService.SetCredentials(extCredential.Id, extCredential.Password);

                    MissionEventApp mea = new MissionEventApp();
                    this.fillMissionEventApp(this.MobEvent.AvailableFields, mea);

                    int icpt = 0;
                    mea.Order?.Articles?.ForEach(art =>
                    {
                        if (art != null)
                            art.Code = _consumerService.SelectedTransportationOrder.Articles[icpt].Code;
                        icpt++;
                    });

                    // The signatory typed on the event is passed along with the user name. The
                    // outcome arrives later through OnEcmrSuccess or OnEcmrError.
                    this._ecmrService.SignFreight(lstFrets, signType, _consumerService.UserConfiguration.User.Name, "SignOnGlass", this.MobEvent.Signatory);
                }
                else
                {
                    await _popupService.PopAsync();
                    await _popupService.PushAsync(new MessagePopup(this, nameof(EcmrMessageErrorPopupCommand),
                        App.GetStringResource("Generic_Error_Label"),
                        App.GetStringResource("EventViewModel_Ecmr_NoDocument_Body")
                        ));
                }
                // Returned whether signing started or the missing-credential popup was shown, so
                // onValidate does not save the event in either case.
                return true;
            }

            return false;
        }

        (List<string> lstFrets, List<string> lstFretsToIssue) getEcmrFreightList()
        {
            // Builds the two freight lists for the selected mission. An order step pair counts
            // when it has an external identifier and either its load or its delivery step equals
            // the mission's order step.
            List<string> lstFrets = new List<string>();
            List<string> lstFretsToIssue = new List<string>();

            _consumerService.SelectedTransportationOrder.OrderStepPairs.ForEach(osp =>
            {
                if (!string.IsNullOrEmpty(osp.ExternalIdentifier))
                {
                    //Add frets
                    if (osp.LoadOrderStepId == _consumerService.SelectedMission.OrderStepId ||
                        osp.DeliveryOrderStepId == _consumerService.SelectedMission.OrderStepId)
                    {
                        lstFrets.Add(osp.ExternalIdentifier);

                        // Only DRAFT and CANCELLED documents are issued again. Documents in any
                        // other status are signed as they are.
                        if (osp.ExternalStatus == "DRAFT" ||
                            osp.ExternalStatus == "CANCELLED")
                        {
                            lstFretsToIssue.Add(osp.ExternalIdentifier);
                        }
                    }
                }
            });

            return (lstFrets, lstFretsToIssue);
        }


        async Task onPostEcmrMessagePopup()
        {
            // Reached after an eCMR error message. A mandatory Ecmr field blocks saving with the
            // mandatory-field popup naming "Ecmr"; otherwise the event is saved unsigned.
            if (this.MobEvent.AvailableFields.FirstOrDefault(af => af.Type == ETypeField.Ecmr)
                    .Requirement == EMobileEventRequirement.Mandatory)
            {
                IsBusy = false;

                await _popupService.PopAsync();
                await _popupService.PushAsync(new MessagePopup(this,
                    App.GetStringResource("EventSelectionPage_Mandatory_Title"),
                    string.Format(App.GetStringResource("EventSelectionPage_Mandatory_Error"), "Ecmr")
                    ));
            }
            else
            {
                await this.onPostValidate();
            }
        }

        async Task onRetryEcmrPopup()
        {
            // Only closes the popup, leaving the event filled in so the user can validate again.
            await _popupService.PopAsync();
        }

        async Task onValidateEcmrPopup()
        {
            await _popupService.PopAsync();
            // Saves the event without signed documents after the user accepts going on.
            await this.onPostValidate();
        }

        async Task onChooseEvtEcmrPopup()
        {
            await _popupService.PopAsync();
            // Returns to the event list by clearing the selection and raising NewSelectedEvent
            // with null.
            onEventShowList();
        }

        /// <summary>
        /// Saves the mission event locally, updates the mission status and returns to the root
        /// page. ecmrSigned records the signed document ids. A non-zero missId replaces the
        /// selected mission's id on the saved event. removePopup controls whether one popup is
        /// popped after navigation.
        /// </summary>
        public async Task onPostValidate(bool removePopup = true, List<string> ecmrSigned = null, int missId = 0)
        {
            // Holds the name of the stage being run, so a crash report shows where the save
            // stopped.
            string step = string.Empty;
            try
            {
                #region Datamodel
                step = "GetPosition";
                // Covers the case where the background GPS request from OnPageAppearing has not
                // finished or returned nothing.
                if (null == this.LastKnownLocation)
                {
                    this.LastKnownLocation = await _gpsService.GetPosition();
                }
                #endregion

                #region New MissionEventApp
                step = "InitMissionEventApp";
                MissionEventApp missionEventApp = new MissionEventApp()
                {
                    MissionId = missId == 0 ? _consumerService.SelectedMission.Id : missId,
                    Comment = MobEvent.Comment,
                    EventCode = MobEvent.Code,
                    ScanLocation = this.LastKnownLocation,
                    Signatory = MobEvent.Signatory,
                    Created = DateTimeOffset.Now,
                    EcmrDocSigned = ecmrSigned,
                    MissionEventStateType = this.EventType
                };

                step = "MobEvent.Mileage";
                if (MobEvent.Mileage != null)
                {
                    missionEventApp.Mileage = MobEvent.Mileage.Value;
                }

                step = "MobEvent.Date";
                if (MobEvent.Date != null)
                {
                    // Keeps the calendar day of Date and replaces its time of day with Time. For
                    // Date at 10:00 (36000 s) and Time 14:30 (52200 s), 16200 s are added, giving
                    // 14:30 on the same day.
                    missionEventApp.EventDate = ((DateTime)MobEvent.Date).AddSeconds(MobEvent.Time.TotalSeconds - MobEvent.Date.Value.TimeOfDay.TotalSeconds);
                }
                #endregion

                #region Notification spéciale
                step = nameof(fillMissionEventApp);
                // Adds the typed field values as Order, Trip, Mission and OrderStep objects, plus
                // documents and signatures, to the event before it is stored.
                this.fillMissionEventApp(MobEvent.AvailableFields, missionEventApp);
                #endregion

                #region Database
                step = "AddMissionEvent";
                // The event is stored before the mission is changed. If the mission update fails
                // afterwards, the event is already saved.
                await _databaseService.AddMissionEvent(missionEventApp, _consumerService.UserConfiguration);
                XDebug.WriteLine($"[MissionStatusDebug] - onValidate : Updating {this._consumerService.SelectedMission.Id} in Database with {this.EventType}");
                step = "UpdateSelectedMission";
                await _consumerService.UpdateSelectedMission();
                // Mission status is taken from the event's EndOfMission setting, and the update
                // time is set in UTC.
                _consumerService.SelectedMission.SetStatus(MobEvent.EndOfMission);
                _consumerService.SelectedMission.UpdatedDate = DateTimeOffset.UtcNow;
                step = "UpdateMission";
                await _databaseService.UpdateMission(_consumerService.SelectedMission, this._consumerService.UserConfiguration);
                #endregion

                // Clears the backing field directly, so no property change or EventSelected update
                // is raised.
                _mobEvent = null;

                step = "GoToRoot";
                await _navigationService.GoToRoot();

                if (removePopup)
                {
                    await _popupService.PopAsync();
                }

                // A location still missing after the second attempt shows the GPS permission
                // warning. The event has already been saved without a position.
                if (null == this.LastKnownLocation)
                {
                    await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("EventViewModel_Gps_PermissionMissing_Title"), App.GetStringResource("EventViewModel_Gps_PermissionMissing_Body")));
                }



                #region PushMissionEventsToBackend
                step = "ProcessMissionEvents";
                // Sending to the backend is started here only when the configuration asks for
                // immediate sending.
                if (_consumerService.UserConfigurationService.RequestSendEventImmediate)
                {
                    _consumerService.ProcessMissionEvents();
                }
                #endregion
            }
            catch (Exception ex)
            {
                Dictionary<string, string> reportDictionary = this.GetReportDictionary();
                reportDictionary.Add("Task", nameof(this.onPostValidate));
                reportDictionary.Add("MobEvent available", (this.MobEvent != null).ToString());

                if (this.MobEvent != null)
                {
                    reportDictionary.Add("SelectedEvent", this.MobEvent.Code);
                }

                reportDictionary.Add("StepBeforeCrash", step);

                AnalyticsService.Instance.TrackError(ex, reportDictionary);

                // One popup, the loading popup in the normal flow, is replaced by the error
                // message.
                await _popupService.PopAsync();
                await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), ex.Message));
            }
        }

        /// <summary>
        /// Handles an eCMR failure. For message code 3002 the listed freight documents are issued
        /// and signing is retried; otherwise, or if issuing fails, the EcmrOptionPopup offers the
        /// user choices with the service's message.
        /// </summary>
        async Task onPostCancel(EcmrEventArgs args)
        {
            bool isIssued = false;

            try
            {
                if (args.MessageCode == 3002)
                {
                    string signType = _consumerService.SelectedMission.Type == EMissionType.COLLECTING ? "C" : "L";

                    // An empty document list counts as not issued. The first failed issue leaves
                    // isIssued false, and the remaining documents are skipped.
                    isIssued = args.FreightDocumentId.Count > 0;
                    foreach (string oneFreight in args.FreightDocumentId)
                    {
                        if (isIssued)
                        {
                            isIssued = await _consumerService.Service.EcmrFreightDocumentIssueAsync(oneFreight);
                        }
                    }

                    // Handlers are registered again for the retry because the error handler
                    // removed them before calling this method.
                    if (isIssued)
                    {
                        _ecmrService.AddEventHandlers(OnEcmrSuccess, OnEcmrError);
                        this._ecmrService.SignFreight(args.FreightDocumentId, signType, _consumerService.UserConfiguration.User.Name, "SignOnGlass", this.MobEvent.Signatory);
                    }
                }

                await _popupService.PopAsync();

                // When signing was retried, only the loading popup is removed and the next
                // callback continues the flow.
                if (!isIssued)
                {
                    await _popupService.PushAsync(new EcmrOptionPopup(args.MessageBody, this));
                }
            }
            catch (Exception ex)
            {
                await _popupService.PopAsync();
                await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), ex.Message));
            }
        }

        public void OnEcmrSuccess(object sender, EventArgs args)
        {
            List<string> lstFrets = new List<string>();

            // Removed first so a later signing attempt does not call this handler twice.
            _ecmrService.RemoveEventHandlers(OnEcmrSuccess, OnEcmrError);

            if ((args as EcmrEventArgs).FreightDocumentId != null)
            {
                lstFrets = (args as EcmrEventArgs).FreightDocumentId;
            }

            // When the service reports no document ids, the ids computed from the order step pairs
            // are recorded as signed instead.
            if (lstFrets.Count == 0)
            {
                List<string> lstFretsToIssue = new List<string>();
                (lstFrets, lstFretsToIssue) = getEcmrFreightList();
            }

            // The save is started without being awaited, so this handler returns before the event
            // is stored.
            this.onPostValidate(true, lstFrets);
        }

        public void OnEcmrError(object sender, EventArgs args)
        {
            // Both handlers are removed here too. onPostCancel registers them again only when it
            // retries signing.
            _ecmrService.RemoveEventHandlers(OnEcmrSuccess, OnEcmrError);
            onPostCancel(args as EcmrEventArgs);
        }

        /// <summary>
        /// Returns the labels of mandatory inputs that are still empty, starting with the comment.
        /// Nested rendered fields are checked at every depth whatever the requirement of their
        /// parent. An empty list means the event can be saved.
        /// </summary>
        public List<string> checkRequirements()
        {
            bool mandatory = false;

            List<string> mandatoryFieldEmptyNamesList = new List<string>();

            if (MobEvent.CommentRequirement == EMobileEventRequirement.Mandatory &&
                string.IsNullOrWhiteSpace(MobEvent.Comment))
            {
                mandatoryFieldEmptyNamesList.Add(App.GetStringResource("Comment_Label"));
            }

            MobEvent.AvailableFields.ForEach(oneField =>
            {
                if (oneField.IsRequired())
                {
                    mandatory = false;
                    switch (oneField.Type)
                    {
                        // Ecmr fields are never reported here; their requirement is enforced by
                        // the eCMR popup flow.
                        case ETypeField.Ecmr:
                            break;
                        // An uploaded document needs at least one byte entry.
                        case ETypeField.UploadDoc:
                            if ((oneField as MobileEventFieldDocumentApp).ByteListValue == null ||
                                (oneField as MobileEventFieldDocumentApp).ByteListValue?.Count == 0)
                            {
                                mandatory = true;
                            }
                            break;
                        // A signature needs image bytes and a non-empty Value, which
                        // recursiveFillMissionEventApp later stores as the signatory.
                        case ETypeField.Signature:
                            if ((oneField as MobileEventFieldDocumentApp).ByteListValue == null ||
                                ((oneField as MobileEventFieldDocumentApp).ByteListValue?.Count == 0) ||
                                string.IsNullOrEmpty(oneField.Value))
                            {
                                mandatory = true;
                            }
                            break;
                        case null:
                            break;
                        default:
                            // Every other required field type defers to its own IsRequirementMet
                            // check.
                            mandatory = !oneField.IsRequirementMet();
                            break;
                    }

                    if (mandatory)
                    {
                        mandatoryFieldEmptyNamesList.Add(oneField.FieldLabel);
                    }
                }

                // Labels of nested fields are appended after their parent's label.
                if (oneField.RenderedFields?.Count > 0)
                {
                    mandatoryFieldEmptyNamesList.AddRange(recursiveMandatoryFieldCheck(oneField));
                }
            });

            return mandatoryFieldEmptyNamesList;
        }

        /// <summary>
        /// Collects labels of every nested field whose requirement is not met, depth first, in
        /// display order.
        /// </summary>
        private List<string> recursiveMandatoryFieldCheck(MobileEventFieldApp mobEventFieldApp)
        {
            List<string> lst = new List<string>();
            mobEventFieldApp.RenderedFields.ForEach(renderedField =>
            {
                if (!renderedField.IsRequirementMet())
                {
                    lst.Add(renderedField.FieldLabel);
                }

                if (renderedField.RenderedFields?.Count > 0)
                {
                    lst.AddRange(recursiveMandatoryFieldCheck(renderedField));
                }
            });
            return lst;
        }

        /// <summary>
        /// Builds the domain objects of the event from its fields. Values are first written into a
        /// JSON object by property path, then each top-level section is deserialized.
        /// </summary>
        protected void fillMissionEventApp(List<MobileEventFieldApp> eventFields, MissionEventApp mea)
        {
            JObject jobj = new JObject();
            recursiveFillMissionEventApp(eventFields, mea, jobj);


            // Nulls, default values and unknown JSON members are ignored, so fields that were not
            // entered leave the objects' defaults in place.
            JsonSerializerSettings serializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                DateFormatHandling = DateFormatHandling.IsoDateFormat
            };

            // Construction de l'objet TransportationOrder
            if (jobj["Order"] != null)
            {
                mea.Order = JsonConvert.DeserializeObject<TransportationOrder>(jobj["Order"].ToString(), serializerSettings);
            }

            // Construction de l'objet Trip
            if (jobj["Trip"] != null)
            {
                mea.Trip = JsonConvert.DeserializeObject<Trip>(jobj["Trip"].ToString(), serializerSettings);
            }
            // Construction de l'objet Mission
            if (jobj["Mission"] != null)
            {
                mea.Mission = JsonConvert.DeserializeObject<Mission>(jobj["Mission"].ToString(), serializerSettings);
            }
            else
            {
                mea.Mission = new Mission();
            }

            // An OrderStep section is used only when an order is selected and that order has a
            // step for the selected mission. The step takes the step's Id and Order from the
            // stored order.
            if (this._consumerService.SelectedTransportationOrder != null && jobj["OrderStep"] != null)
            {
                OrderStep selectedOrderStep = JsonConvert.DeserializeObject<OrderStep>(jobj["OrderStep"].ToString(), serializerSettings);
                OrderStep selectedOrderStepFromOrder = this._consumerService.SelectedTransportationOrder.OrderStep(this._consumerService.SelectedMission);

                if (selectedOrderStepFromOrder != null)
                {
                    selectedOrderStep.Id = selectedOrderStepFromOrder.Id;
                    selectedOrderStep.Order = selectedOrderStepFromOrder.Order;
                    if (mea.Order == null) mea.Order = new TransportationOrder();
                    // COLLECTING missions place the step in Loads, all others in Deliveries. In
                    // both cases it replaces any list read from the JSON.
                    if (this._consumerService.SelectedMission.Type == EMissionType.COLLECTING)
                    {
                        mea.Order.Loads = new List<OrderStep>() { selectedOrderStep };
                    }
                    else
                    {
                        mea.Order.Deliveries = new List<OrderStep>() { selectedOrderStep };
                    }
                }
            }

            // full mission datas
            mea.Mission.Id = mea.MissionId;
            // Mission is never null here because it is created when no Mission section was filled.
            // Its ids are always set from the event and the selected mission.
            mea.Mission.TripId = this._consumerService.SelectedMission.TripId;
            mea.Mission.TransportOrderId = this._consumerService.SelectedMission.TransportOrderId;
            mea.Mission.OrderStepId = this._consumerService.SelectedMission.OrderStepId;
        }

        /// <summary>
        /// Walks a field tree, putting document and signature bytes into DataByteDictionary and
        /// every other value into jobj under its dotted path. Children are visited after their
        /// parent.
        /// </summary>
        protected void recursiveFillMissionEventApp(List<MobileEventFieldApp> eventFields, MissionEventApp mea, JObject jobj)
        {
            XDebug.WriteLine("-- recursiveFillMissionData START --");

            // Computed per list level. A composite field at this level is written only when at
            // least one field at the same level has a value.
            bool hasOneValueSet = eventFields.Any(renderedMobEvtField => !string.IsNullOrEmpty(renderedMobEvtField.Value));

            eventFields.ForEach(oneField =>
            {
                XDebug.WriteLine($"Checking {oneField.FieldName}:'{oneField.Value}'");

                // Specific byte cases - signature and file ...
                if (mea != null)
                {
                    // With mea null, document fields are handled like any other field and go to
                    // the JSON object.
                    if (oneField.Type == ETypeField.UploadDoc ||
                        oneField.Type == ETypeField.Signature)
                    {
                        if ((oneField as MobileEventFieldDocumentApp).ByteListValue != null && (oneField as MobileEventFieldDocumentApp).ByteListValue.Count > 0)
                        {
                            if (mea.DataByteDictionary == null)
                            {
                                mea.DataByteDictionary = new Dictionary<string, List<XImageApp>>();
                            }

                            // Keyed by field name. Every byte entry of the field becomes one
                            // XImageApp sharing the field's extension.
                            if (!mea.DataByteDictionary.ContainsKey(oneField.FieldName))
                            {
                                mea.DataByteDictionary[oneField.FieldName] = new List<XImageApp>();
                            }

                            foreach (var byteValue in (oneField as MobileEventFieldDocumentApp).ByteListValue)
                            {

                                mea.DataByteDictionary[oneField.FieldName].Add(new XImageApp()
                                {
                                    Bytes = byteValue,
                                    DocumentExtension = (oneField as MobileEventFieldDocumentApp).DocumentExtension,
                                    Name = oneField.FieldName
                                });

                                // For a signature, the field's Value becomes the event's
                                // signatory.
                                if (oneField.Type == ETypeField.Signature)
                                {
                                    mea.Signatory = oneField.Value;
                                }
                            }
                            // Ends the handling of this field only. The field is neither written
                            // to the JSON object nor descended into.
                            return;
                        }
                    }
                }

                //mettre les datepicker à la bonne forme 
                if ((oneField.Type == ETypeField.CompositeObject && hasOneValueSet) || !string.IsNullOrEmpty(oneField.Value))
                {
                    string value = oneField.Value;

                    // A composite container writes the text of its initial value, when it has one,
                    // instead of its own Value.
                    if (oneField.Type == ETypeField.CompositeObject && oneField.InitialValue != null)
                    {
                        value = oneField.InitialValue.ToString();
                    }

                    // Dates are rewritten without offset, for example "2/3/2024 1:05 PM" becomes
                    // "2024-03-02T13:05:00" under the current culture.
                    if (oneField.Type == ETypeField.DateTime)
                    {
                        value = DateTime.Parse(oneField.Value).ToString("yyyy-MM-ddTHH:mm:ss");
                    }

                    Type typeOj;
                    // A path not in the cache gives a null type. InsertValue is then called
                    // without a type.
                    FieldTypeDictionary.TryGetValue(oneField.FieldName, out typeOj);

                    XDebug.WriteLine($"Type of {oneField.FieldName}:'{typeOj?.Name}'. Adding:'{value}'");
                    jobj.InsertValue(oneField.FieldName, value, typeOj);
                }

                if (oneField.RenderedFields?.Count > 0)
                {
                    recursiveFillMissionEventApp(oneField.RenderedFields, mea, jobj);
                }
            });
            XDebug.WriteLine("-- recursiveFillMissionData END --");
        }
        #endregion

        #region UI Command Logic
        /// <summary>
        /// Returns to the list view by clearing the selection and notifying subscribers with a null
        /// event.
        /// </summary>
        private void onEventShowList()
        {
            this.MobEvent = null;

            if (this.NewSelectedEvent != null)
            {
                this.NewSelectedEvent.Invoke(this, new MobileEventArgs(null));
            }
        }

        /// <summary>
        /// Asks for confirmation before leaving. The popup calls OnCancelResponseCommand, looked up
        /// by its name.
        /// </summary>
        private async void onCancel()
        {
            await _popupService.PushAsync(new QuestionYesNoPopup(new QuestionPopupWrapperViewModel(this)
            {
                QuestionLabel = App.GetStringResource("EventSelectionPage_Cancel_Message"),
                QuestionAnswerCommandName = nameof(OnCancelResponseCommand)
            }));
        }

        public async Task OnSelectPicker(MobileEventFieldApp mobEventField)
        {
            await onSelectPicker(mobEventField);
        }

        /// <summary>
        /// Opens a list picker filled from the field's data source, with a loading popup while the
        /// list is fetched. The picked value returns through OnFieldPickCommandResult.
        /// </summary>
        private async Task onSelectPicker(MobileEventFieldApp mobEventField)
        {
            try
            {
                IsBusy = true;

                LoadingPopup loadingPopup = new LoadingPopup(App.GetStringResource("LoadingPage_LoginConnection_Label"));
                await _popupService.PushAsync(loadingPopup);
                // Stored before the fetch so onSelectPickerResult knows which field to update.
                _currentMobileEventFieldApp = mobEventField;

                var dataSourceApp = await _consumerService.GetDatasourcePicker(mobEventField.DataSource);

                // Only non-mandatory fields allow an empty choice in the list.
                bool canBeNull = (mobEventField.Requirement != EMobileEventRequirement.Mandatory);

                await _popupService.PopAsync();
                IsBusy = false;

                // The loading popup is removed before the list popup is pushed. The catch blocks
                // also pop one popup, which is the loading popup when the failure happens during
                // the fetch.
                await _popupService.PushAsync(new ListSelectionPopup<KeyValueVerticalViewCell>(this, OnFieldPickCommandResult, dataSourceApp, null, null, canBeNull), true);
            }
            catch (SwaggerException swex)
            {
                Dictionary<string, string> reportDictionary = this.GetReportDictionary();
                reportDictionary.Add("Task", nameof(this.onSelectPicker));
                reportDictionary.Add("SelectedEvent", this.MobEvent.Code);
                reportDictionary.Add("Datasource", mobEventField.DataSource);
                reportDictionary.Add("FieldName", mobEventField.FieldName);

                AnalyticsService.Instance.TrackError(swex, reportDictionary);

                await _popupService.PopAsync();

                // A SwaggerException with status 200 or 400 shows a message naming the data
                // source. Any other status shows the exception text.
                switch (swex.StatusCode)
                {
                    case 200:
                        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), string.Format(App.GetStringResource("ListSelectionPopup_Swagger200_ErrorMessage"), mobEventField.DataSource)));
                        break;
                    case 400:
                        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), string.Format(App.GetStringResource("ListSelectionPopup_Swagger400_ErrorMessage"), mobEventField.DataSource)));
                        break;
                    default:
                        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), swex.Message));
                        break;
                }
            }
            catch (Exception ex)
            {
                Dictionary<string, string> reportDictionary = this.GetReportDictionary();
                reportDictionary.Add("Task", nameof(this.onSelectPicker));
                reportDictionary.Add("SelectedEvent", this.MobEvent.Code);
                reportDictionary.Add("Datasource", mobEventField.DataSource);
                reportDictionary.Add("FieldName", mobEventField.FieldName);

                AnalyticsService.Instance.TrackError(ex, reportDictionary);

                await _popupService.PopAsync();
                await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("Generic_Error_Label"), ex.Message));
            }
        }

        /// <summary>
        /// Refreshes the cached data source, then reads it again. The returned list is not used
        /// here.
        /// </summary>
        private async Task onSelectPickerRefresh(string datasourceName)
        {
            await _consumerService.RefreshDatasourcePicker(datasourceName);
            await _consumerService.GetDatasourcePicker(datasourceName);
        }

        private void onSelectPickerResult(KeyValueApp kvp)
        {
            // The pop is started without being awaited.
            _popupService.PopAsync();
            XDebug.WriteLine("yes, return");
            // A null result clears the field's value.
            _currentMobileEventFieldApp.Value = kvp?.Key;
            _currentMobileEventFieldApp = null;
        }

        /// <summary>
        /// Selects an event and prepares its fields. It marks whether an Ecmr field exists, loads
        /// initial values at every depth, then notifies subscribers. A field whose value lookup
        /// throws keeps its previous initial value.
        /// </summary>
        public void onEventSelected(MobileEventApp mevt)
        {
            MobEvent = mevt;

            // Reset each time so a previous event's eCMR flag does not carry over.
            this.hasEcmrProcess = false;

            MobEvent.AvailableFields.ForEach(availableField =>
            {
                //verifie EcmrProcess actif
                if (availableField.Type == ETypeField.Ecmr)
                {
                    hasEcmrProcess = true;
                }

                //obtient les datas de l'objet mobile
                try
                {
                    availableField.InitialValue = TemplateItemValidator.Instance.GetObjectPropertyValue(availableField.FieldName, _consumerService.SelectedMission, _consumerService.SelectedTrip, _consumerService.SelectedTransportationOrder);
                }
                catch (Exception ex)
                {
                    XDebug.WriteLine("onEventSelected InitialValue - oh uh... error for " + availableField.FieldName + " : " + ex.Message);
                }

                this.initInitialValues(availableField.RenderedFields);
            });

            //verifie settings
            if (!this.EcmrActif)
            {
                // The EcmrActif setting overrides any Ecmr field found, switching the eCMR flow
                // off.
                hasEcmrProcess = false;
            }

            if (this.NewSelectedEvent != null)
            {
                this.NewSelectedEvent.Invoke(this, new MobileEventArgs(this.MobEvent));
            }
        }

        /// <summary>
        /// Recursively loads initial values for nested fields. A null list ends that branch. A
        /// failing lookup is logged and does not stop its siblings or children.
        /// </summary>
        private void initInitialValues(List<MobileEventFieldApp> lstFieldApp)
        {
            lstFieldApp?.ForEach(evtField =>
            {
                try
                {
                    evtField.InitialValue = TemplateItemValidator.Instance.GetObjectPropertyValue(evtField.FieldName, _consumerService.SelectedMission, _consumerService.SelectedTrip, _consumerService.SelectedTransportationOrder);
                }
                catch (Exception ex)
                {
                    XDebug.WriteLine("Error while Fetching Initial Value for " + evtField.FieldName + " - " + ex.Message);
                    LoggerService.Instance.Log("Error while Fetching Initial Value for " + evtField.FieldName + " - " + ex.Message);
                }

                initInitialValues(evtField.RenderedFields);
            });
        }

        private void onEventFieldReturned(object SelectedObject, string Field, MobileEventFieldApp mefa)
        {
            var reminderInternalType = SelectedObject.GetType().GetPropertyType(SelectedObject.GetType().Name, Field);
        }

        /// <summary>
        /// Copies the whole stream into a byte array in 16 KB chunks until Read returns 0.
        /// </summary>
        private byte[] getImageStreamAsBytes(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
        #endregion
        #endregion

        #region Renderer
        /// <summary>
        /// Prepares the fields of an event for display. It resolves each field's type, rewrites
        /// keyword-tagged names and labels against the selected mission, trip and order, and
        /// expands fields that name a template.
        /// </summary>
        public void applyTemplate(MobileEventApp meva)
        {
            meva.AvailableFields.ForEach(availField =>
            {
                XDebug.WriteLine("applyTemplate : " + availField.FieldName);

                // Resolved from the name before any keyword rewrite, so the cache holds the
                // original path.
                availField.FieldType = GetFieldType(availField.FieldName);

                // Names that start with the keyword tag get their final path and label from the
                // mission data model.
                if (availField.FieldName.StartsWith(_missionDataModel.KeywordTag))
                {
                    XDebug.WriteLine("GetAppliedKeywordPropertyNameLabel - Keyword found fetching new. availField.FieldName:" + availField.FieldName + " - " + availField.FieldLabel);

                    (availField.FieldName, availField.FieldLabel) = _missionDataModel.GetAppliedKeywordPropertyNameLabel(availField.FieldName,
                        availField.FieldLabel,
                        _consumerService.SelectedMission,
                        _consumerService.SelectedTrip,
                        _consumerService.SelectedTransportationOrder);

                    XDebug.WriteLine("GetAppliedKeywordPropertyNameLabel - Result . availField.FieldName:" + availField.FieldName + " - " + availField.FieldLabel);
                }

                if (!string.IsNullOrEmpty(availField.Template))
                {
                    XDebug.WriteLine("applyTemplate : " + availField.FieldName + " - Template found " + availField.Template);
                    this.loopRendererTemplate(availField);
                }
            });
        }

        /// <summary>
        /// Expands a field from its named template. A list value gets one composite child per item.
        /// Any other non-null value gets the template's fields directly. A null value gets an empty
        /// child list when the parent object exists. Expansion recurses through
        /// applyRendererTemplateOnObject when template items name templates of their own.
        /// </summary>
        private void loopRendererTemplate(MobileEventFieldApp eventFieldApp)
        {
            XDebug.WriteLine("loopRendererTemplate : " + eventFieldApp.FieldName + " - Template " + eventFieldApp.Template);

            // Templates are matched by exact name against the user configuration.
            MobileEventFieldTemplate renderer = this._consumerService.UserConfiguration.EventFieldTemplates.FirstOrDefault(efr => efr.Name == eventFieldApp.Template);
            if (renderer != null)
            {
                object lstAsObj = this.getObjectValue(eventFieldApp.FieldName);
                if (lstAsObj != null)
                {
                    // Matches on the runtime type name, so a List<T> value, whose name is
                    // "List`1", is treated as a list.
                    if (lstAsObj.GetType().Name.StartsWith("List"))
                    {
                        applyRendererTemplateOnList(eventFieldApp, renderer, lstAsObj);
                    }
                    else
                    {
                        applyRendererTemplateOnObject(eventFieldApp, renderer, eventFieldApp.FieldName);
                    }
                }
                else
                {
                    // Drops the last path segment to find the parent, so "Order.Loads.Items"
                    // checks "Order.Loads". A null parent leaves RenderedFields untouched.
                    var parentObj = getObjectValue(string.Join(".", eventFieldApp.FieldName.Split('.').AsEnumerable().Reverse().Skip(1).Reverse().ToArray()));
                    if (parentObj != null)
                    {
                        eventFieldApp.RenderedFields = new List<MobileEventFieldApp>();
                    }
                }
            }
            else
            {
                // The popup is pushed without being awaited, and the field is left unexpanded.
                this._popupService.PushAsync(new MessagePopup(this,
                                "Renderer indisponible",
                                $"Le rendu '{eventFieldApp.Template}' pour le champ '{eventFieldApp.FieldName}' n'existe pas dans la configuration"));
            }
        }

        /// <summary>
        /// Creates one composite child per list item, named with its index, for example
        /// "Order.Loads[0]" and "Order.Loads[1]". Existing children are replaced.
        /// </summary>
        private void applyRendererTemplateOnList(MobileEventFieldApp availField, MobileEventFieldTemplate renderer, object lstAsObj)
        {
            XDebug.WriteLine("applyRendererTemplateOnList : " + availField.FieldName + " - renderer " + renderer.Name);

            availField.RenderedFields = new List<MobileEventFieldApp>();

            int iLstCount = this.getListAsObjectCount(lstAsObj);

            for (int iterItem = 0; iterItem < iLstCount; iterItem++)
            {
                MobileEventFieldApp mevpF = this.ApplyRendererInsertMobEventFieldApp(
                    $"{availField.FieldName}[{iterItem}]",
                    renderer,
                    false
                );

                // Non-composite parents get a per-item title. A mandatory field labelled "Load"
                // with 3 items gives "Load * 1/3", "Load * 2/3" and "Load * 3/3".
                if (availField.Type != ETypeField.CompositeObject)
                {
                    mevpF.Title = availField.FieldLabel + (availField.IsMandatory() ? " *" : string.Empty);
                    mevpF.Title += $" {iterItem + 1}/{iLstCount}";

                    XDebug.WriteLine("applyRendererTemplateOnList : Text : " + mevpF.FieldName + " with label " + mevpF.Title);
                }

                availField.RenderedFields.Add(mevpF);
            }
        }

        /// <summary>
        /// Fills a field's children from the template items, each named fieldHead plus "." plus the
        /// item name. An Id child is added first when the template has none, so the object's
        /// identity is written along with its values.
        /// </summary>
        private void applyRendererTemplateOnObject(MobileEventFieldApp availField, MobileEventFieldTemplate renderer, string fieldHead)
        {
            availField.FieldType = GetFieldType(availField.FieldName);

            XDebug.WriteLine($"applyRendererTemplateOnObject : {availField.FieldName} - renderer {renderer.Name} - fieldHead {fieldHead}");

            availField.RenderedFields = new List<MobileEventFieldApp>();

            if (!renderer.Items.Any(item => item.FieldName == "Id"))
            {
                MobileEventFieldApp mevpF = new MobileEventFieldApp()
                {
                    FieldName = fieldHead + ".Id",
                    FieldLabel = "Id",
                    Requirement = EMobileEventRequirement.None,
                    Type = ETypeField.CompositeObject,
                    Value = string.Empty,
                    IsAddedOnFly = availField.IsAddedOnFly
                };

                mevpF.FieldType = GetFieldType(availField.FieldName);

                XDebug.WriteLine("applyRendererTemplateOnObject : Adding Item " + mevpF.FieldName + " - FieldLabel " + mevpF.FieldLabel);
                availField.RenderedFields.Add(mevpF);
            }


            for (int z = 0; z < renderer.Items.Count; z++)
            {
                var item = renderer.Items[z];

                MobileEventFieldApp mevpF = new MobileEventFieldApp()
                {
                    FieldName = fieldHead + "." + item.FieldName,
                    FieldLabel = item.FieldLabel,
                    Requirement = item.Requirement,
                    Type = item.Type,
                    Value = string.Empty,
                    DataSource = item.DataSource,
                    Link = item.Link,
                    IsAddedOnFly = availField.IsAddedOnFly
                };

                // Fields added on the fly take the item's RequirementOnInsert when it is set to
                // something other than None.
                if (mevpF.IsAddedOnFly)
                {
                    if (item.RequirementOnInsert != null &&
                        item.RequirementOnInsert != EMobileEventRequirement.None)
                    {
                        mevpF.Requirement = item.RequirementOnInsert;
                    }
                }

                mevpF.FieldType = GetFieldType(availField.FieldName);

                // A nested template is expanded before the child is added, so the whole subtree is
                // built depth first.
                if (!string.IsNullOrEmpty(item.Template))
                {
                    this.loopRendererTemplate(mevpF);
                }

                XDebug.WriteLine($"applyRendererTemplateOnObject : Adding Item {mevpF.FieldName} - FieldLabel {mevpF.FieldLabel} to {availField.FieldName}");
                availField.RenderedFields.Add(mevpF);
            }
        }
        #endregion

        /// <summary>
        /// Always pops one popup. Only when pClosePage is true are the subscribers and selection
        /// cleared and the previous page shown.
        /// </summary>
        private async Task closePopupAndPage(bool pClosePage = true)
        {
            await _popupService.PopAsync();
            if (pClosePage)
            {
                this.NewSelectedEvent = null;
                this.MobEvent = null;

                await _navigationService.GoBack();
            }
        }
    }
}
