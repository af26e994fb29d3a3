/*
 * Backs the missions list screen. It keeps a master list of mission cells built from the consumer
 * service's missions, then filters that list by search text and sorts it by the configured policy
 * into SearchedMissions, which the page binds to. Data comes in through OnPageAppearing, the
 * pull-to-refresh command and messaging-center notifications, and these routes reach
 * refreshMissionsCollection, which reconciles the master list with the service and then rebuilds
 * the visible list. A tap stores the chosen mission, trip and order on the shared consumer
 * service, writes a configured "read" auto event for new missions and then navigates to a detail
 * page. A long press enters multi-select mode, which is mirrored into the service's
 * SelectedMissions and holds off refreshes until it is left.
 */
using Microsoft.Maui.Storage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DorvaLin.App.Extensions;
using DorvaLin.App.Managers;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Pages;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Service.Consumer;
using DorvaLin.Utility;

namespace DorvaLin.App.ViewModels
{
    /// <summary>
    /// Builds on MissionBaseViewModel, whose constructor receives the consumer, navigation,
    /// database, external and popup services that the methods below use through inherited fields.
    /// </summary>
    public class MissionsViewModel : MissionBaseViewModel
    {
        #region Fields

        IMissionDataTemplateService _missionDataTemplateService;
        IGpsService _gpsService;
        /// <summary>
        /// Both managers are created in the constructor and scoped to the current company and user
        /// codes. The pending and archived auto-event entries are read and written through
        /// _eventAutoManager.
        /// </summary>
        protected EventAutoManager _eventAutoManager;
        protected MissionEventManager _missionEventManager;

        private bool isRefreshing;
        private string _templateName = string.Empty;
        private bool _isLoadingMissions = false;
        private bool _isSearchVisible = false;
        private bool _isMultiSelectMode = false;
        /// <summary>
        /// Starts as None and becomes Multiple only while multi-select mode is on, so the list
        /// shows no native selection outside that mode.
        /// </summary>
        private Microsoft.Maui.Controls.SelectionMode _selectionMode = Microsoft.Maui.Controls.SelectionMode.None;
        /// <summary>
        /// Set by a long press and cleared by the release command, so that the tap gesture which
        /// ends a long press does not also open the mission detail.
        /// </summary>
        private bool isLongPressing = false;
        private string _searchText = "";
        /// <summary>
        /// Holds the same MissionViewCell instances that appear in SearchedMissions, in the order
        /// they were picked.
        /// </summary>
        private ObservableCollection<MissionViewCell> _selectedSearchedMissions = new ObservableCollection<MissionViewCell>();

        public ObservableCollection<MissionViewCell> _eventAutoMissionList = new ObservableCollection<MissionViewCell>();
        #endregion Fields

        #region Properties

        /// <summary>
        /// A new sorted copy is built on every read, so the binding only sees changes when
        /// refreshMissionsUi raises this property's name.
        /// </summary>
        public ObservableCollection<MissionViewCell> SearchedMissionsByUpdatedDate { get => new ObservableCollection<MissionViewCell>(SearchedMissions.OrderByDescending(item => item.UpdatedDate)); }

        /// <summary>
        /// The collection does not raise a change for this derived count, so UpdateSelectedMissions
        /// raises it by name after each selection change.
        /// </summary>
        public int SelectedSearchedMissionsCount { get => _selectedSearchedMissions.Count; }
        public string TemplateName
        {
            get
            {
                return _templateName;
            }
            set
            {
                _templateName = value;
                OnPropertyChanged("TemplateName");
            }
        }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
            }
        }

        public bool IsLoadingMissions
        {
            get
            {
                return _isLoadingMissions;
            }
            set
            {
                XDebug.WriteLine($"Setting IsLoadingMissions to {value}");
                _isLoadingMissions = value;
                OnPropertyChanged("IsLoadingMissions");
            }
        }

        public bool IsSearchVisible
        {
            get
            {
                return _isSearchVisible;
            }
            set
            {
                _isSearchVisible = value;
                OnPropertyChanged("IsSearchVisible");
            }
        }

        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                _searchText = value;
                OnPropertyChanged("SearchText");
            }
        }

        public bool IsMultiSelectMode
        {
            get { return _isMultiSelectMode; }
            set
            {
                _isMultiSelectMode = value;
                OnPropertyChanged("IsMultiSelectMode");
            }
        }

        public Microsoft.Maui.Controls.SelectionMode SelectionMode
        {
            get { return _selectionMode; }
            set
            {
                _selectionMode = value;
                OnPropertyChanged("SelectionMode");
            }
        }

        public bool IsLongPressing
        {
            get { return isLongPressing; }
            set
            {
                // Raises the change only on a real transition, because the release command can set
                // false repeatedly.
                if (isLongPressing != value)
                {
                    isLongPressing = value;
                    OnPropertyChanged("IsLongPressing");
                }
            }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        /// Each command property returns a new Command instance on every read. Bindings keep
        /// whichever instance they read first.
        /// </summary>
        public ICommand SwitchTemplateCommand { get => new Command(() => onSwitchTemplate()); }
        public ICommand OnTapMissionCommand => new Command<int>((int missionId) =>
        {
            // While a long press is active the tap is ignored, so entering multi-select mode does
            // not also open the mission.
            if (!isLongPressing)
            {
                openMissionDetail(missionId);
            }
        });
        public ICommand OnReleaseMissionCommand => new Command(() =>
        {
            IsLongPressing = false;
        });
        public ICommand OnSelectItemCommand => new Command<int>((missionId) =>
        {

            // Looks the mission up among the visible cells and toggles it in the selection list.
            // UpdateSelectedMissions then reapplies every IsSelected flag from that list, so flags
            // and list cannot drift apart.
            MissionViewCell mvc = SearchedMissions.FirstOrDefault((mvc) => mvc.Id == missionId);
            if (mvc.IsSelected)
            {
                SelectedSearchedMissions.Remove(mvc);
            }
            else
            {
                SelectedSearchedMissions.Add(mvc);
            }
            mvc.IsSelected = !mvc.IsSelected;

            UpdateSelectedMissions();
        });
        public ICommand OnSwipeMissionCommand => new Command<int>((missionId) =>
        {
            // A swipe goes through the same opening path as a tap, but passes true for
            // mobileIncentive.
            openMissionDetail(missionId, true);
        });
        public ICommand OnTapCollectionCommand => new Command<CollectionView>((mvc) =>
        {
            onTapCollectionMission(mvc);
        });

        public ICommand OnRefreshCommand => new Command(async () => await refreshCommand());

        public ICommand OnSearchCommand => new Command(() => searchMissions());
        public ICommand OnSearchShowCommand => new Command(() => searchShow());
        public ICommand OnMissionsHistoryCommand => new Command(() =>
        {
            openMissionHistory();
            // Multi-select mode is left through the locator's shared instance, not through this
            // object, after navigation to the history page has been started.
            Locator.ViewModelLocator.Instance.MissionsViewModel.OnBackButtonTap.Execute(null);
        });

        public ICommand OnBackButtonTap => new Command(() =>
        {
            // Clears every flag and the selection list before leaving the mode.
            // UpdateSelectedMissions then runs with IsMultiSelectMode false, which sets the
            // service's SelectedMissions to null.
            SearchedMissions.ForEach((mvc) => mvc.IsSelected = false);
            SelectedSearchedMissions.Clear();
            IsMultiSelectMode = false;
            SelectionMode = Microsoft.Maui.Controls.SelectionMode.None;
            UpdateSelectedMissions();
        });

        public ICommand OnLongPressCommand => new Command<int>((missionId) =>
        {
            IsLongPressing = true;
            // Only the first long press enters multi-select mode and selects the pressed mission.
            // Later long presses just set IsLongPressing, and further missions are picked through
            // OnSelectItemCommand.
            if (!IsMultiSelectMode)
            {
                IsMultiSelectMode = true;
                SelectionMode = Microsoft.Maui.Controls.SelectionMode.Multiple;
                OnSelectItemCommand.Execute(missionId);
            }
        });
        #endregion Commands



        #region Lists
        public ObservableCollection<MissionViewCell> SelectedSearchedMissions
        {
            get => _selectedSearchedMissions;
            set
            {
                _selectedSearchedMissions = value;
                OnPropertyChanged("SelectedSearchedMissions");
            }
        }
        /// <summary>
        /// The filtered and sorted view shown by the page. refreshMissionsUi either refills it in
        /// place or replaces it, depending on ThreadingTask.
        /// </summary>
        public ObservableCollection<MissionViewCell> SearchedMissions { get; set; } = new ObservableCollection<MissionViewCell>();
        /// <summary>
        /// The master list of displayable mission cells, with no search filter applied.
        /// Reconciliation in refreshMissionsCollection updates it, and when it is empty the next
        /// RefreshMissions performs a full load.
        /// </summary>
        List<MissionViewCell> _unfilteredMissions { get; set; } = new List<MissionViewCell>();
        #endregion Lists

        /// <summary>
        /// Raised by onSwitchTemplate with the current template name as the sender and null event
        /// arguments.
        /// </summary>
        public event EventHandler OnUpdateTemplate;

        #region Constructors

        public MissionsViewModel()
        {
        }

        public MissionsViewModel(
                                    IMobileConsumerService mobileDataService,
                                    INavigationService navigationService,
                                    IMissionDataTemplateService missionDataTemplateService,
                                    IGpsService gpsService,
                                    IMobileDatabaseService databaseService,
                                    IPopupService popupService,
                                    IExternalService externalService) : base(mobileDataService, navigationService, databaseService, externalService, popupService)
        {
            _missionDataTemplateService = missionDataTemplateService;
            _gpsService = gpsService;

            // Reads the company and user codes from UserConfiguration, so the user configuration
            // has to be loaded before this view model is constructed.
            _eventAutoManager = new EventAutoManager(_consumerService.UserConfiguration.Company.Code, _consumerService.UserConfiguration.User.Code);
            _missionEventManager = new MissionEventManager(_consumerService.UserConfiguration.Company.Code, _consumerService.UserConfiguration.User.Code);

            // Background data updates refresh the list without the loading indicator. A template
            // change re-raises OnUpdateTemplate, and a data-model change empties the master list
            // so that the next load rebuilds every cell.
            MessagingCenter.Subscribe<IMobileTaskService>(this, MessagingCenterConstants.MissionsDataUpdate, (mobileDataConsumer) => updateFromMessageCenter());
            MessagingCenter.Subscribe<IMobileConsumerService>(this, MessagingCenterConstants.MissionsListTemplateUpdate, (mobileDataConsumer) => onSwitchTemplate());
            MessagingCenter.Subscribe<IMobileConsumerService>(this, MessagingCenterConstants.MissionsListModelUpdate, (mobileDataConsumer) => onSwitchDataModel());

        }

        #endregion Constructors
        public void ClearSearchedMissions()
        {
            // Only empties the selection list. The cells' IsSelected flags and the service's
            // SelectedMissions stay as they were until UpdateSelectedMissions runs.
            SelectedSearchedMissions.Clear();
            OnPropertyChanged("SelectedSearchedMissions");
        }

        public override void Clear()
        {
            SearchedMissions.Clear();
            _unfilteredMissions.Clear();
            // Assigns the backing fields directly, so no property change is raised for the
            // template name or the loading flag.
            _templateName = string.Empty;
            _isLoadingMissions = false;

        }
        /// <summary>
        /// Shared by OnPageAppearing and refreshCommand so that a page-appearing load and a
        /// pull-to-refresh do not run at the same time. Whichever starts first makes the other
        /// return early.
        /// </summary>
        bool refreshCommandInProgress = false;
        public override async void OnPageAppearing()
        {
            XDebug.WriteLine("[MissionsViewModel] - public override async void OnPageAppearing()");
            base.OnPageAppearing();
            // A second appearance during a running load or refresh returns at once, after only the
            // base handling.
            if (refreshCommandInProgress)
                return;
            refreshCommandInProgress = true;
            try
            {
                // The template name, the mission load and the location-permission check happen
                // only when ProcessEventScenarios reports true.
                if (await ProcessEventScenarios())
                {
                    LoggerService.Instance.Log("MissionsViewModel.onPageAppearing", isDev: false);
                    // An index outside DataTemplateNames throws here. The error is tracked and
                    // loading continues with the previous TemplateName.
                    try { TemplateName = _missionDataTemplateService.DataTemplateNames[_missionDataTemplateService.DataTemplateId]; }
                    catch (Exception e)
                    {
                        AnalyticsService.Instance.TrackError(e);
                    }
                    await RefreshMissions();


                    checkBackgroundLocationPermission();
                }
            }
            finally
            {
                // Cleared in finally so that an exception cannot leave later page appearances
                // permanently blocked.
                refreshCommandInProgress = false;
            }
        }
        /// <summary>
        /// Turns the mission's pending auto-event entry into a real mission event with the entry's
        /// code and scan location, both timestamps set to now. It then marks the entry Archived so
        /// it is not offered again, and closes the popup.
        /// </summary>
        public async void OnAutoEvent(Mission mission)
        {

            List<EventAutoEntity> evtAutoList = _eventAutoManager.GetAll();
            EventAutoApp evtAutoApp = evtAutoList.Find((EventAutoEntity evt) => evt.MissionId == mission.Id && evt.State == EEventAutoState.Pending).ToEventAuto();
            MissionEventApp missionEvent = new MissionEventApp()
            {
                MissionId = evtAutoApp.MissionId,
                EventCode = evtAutoApp.EventCode,
                ScanLocation = evtAutoApp.ScanLocation,
                EventDate = DateTimeOffset.Now,
                Created = DateTimeOffset.Now,
            };

            await _databaseService.AddMissionEvent(missionEvent, _consumerService.UserConfiguration);

            evtAutoApp.State = EEventAutoState.Archived;
            _eventAutoManager.Update(evtAutoApp);
            await _popupService.PopAsync(true);
        }
        public async void OnDoNotAskAutoEvent(Mission mission)
        {
            // Declining marks the pending entry Ignored without writing any mission event, then
            // closes the popup.
            EventAutoApp evtAutoApp = _eventAutoManager.GetAll().Find((EventAutoEntity evt) => evt.MissionId == mission.Id && evt.State == EEventAutoState.Pending).ToEventAuto();
            evtAutoApp.State = EEventAutoState.Ignored;
            _eventAutoManager.Update(evtAutoApp);
            await _popupService.PopAsync(true);
        }

        /// <summary>
        /// A mission is hidden when any of its not-yet-sent events has a code configured as end of
        /// mission. Otherwise it is shown unless its status is Finished. For example, a Normal
        /// mission whose unsent event uses an end-of-mission code is hidden until that event is
        /// sent and the mission's status is refreshed.
        /// </summary>
        protected virtual bool CanMissionBeDisplayed(MissionApp missionApp, List<MissionEventApp> lstMissEvents)
        {
            bool isMissEvtEndOfMissionPending = false;
            lstMissEvents.ForEach(misevt =>
            {
                // Once a pending end-of-mission event is found, the rest of the events are
                // skipped, so the flag cannot be reset to false by a later event.
                if (!isMissEvtEndOfMissionPending)
                {
                    if ((misevt.MissionId == missionApp.Id) && misevt.Status != EMissionEventStatus.Sent)
                    {
                        isMissEvtEndOfMissionPending = _consumerService.UserConfiguration.Events.Any(evt => evt.Code == misevt.EventCode && evt.EndOfMission == true);
                        XDebug.WriteLine($"{misevt.EventCode} : evt:{isMissEvtEndOfMissionPending}");
                    }
                }
            });
            if (isMissEvtEndOfMissionPending) return false;
            if ((missionApp.Status != EMissionStatus.Finished))
            {
                return true;
            }
            return false;
        }

        protected virtual MissionViewCell GetNewMissionViewCell(DisplayTemplate selectedTemplate, IMission mission, ITrip trip, ITransportationOrder order)
        {
            // CanSeeStartEvent falls back to true when the configuration leaves it null.
            return new MissionViewCell(selectedTemplate, mission, trip, order) { CanSeeStartEvent = _consumerService.UserConfiguration.CanSeeStartEvent ?? true };
        }

        #region Methods

        async Task RefreshMissions()
        {
            // An empty master list means nothing has been built yet, or that the data model was
            // switched, so a full load runs on a worker thread. Otherwise the existing cells are
            // reconciled on the calling thread.
            if (_unfilteredMissions == null || (_unfilteredMissions != null && _unfilteredMissions.Count == 0))
            {
                IsLoadingMissions = true;
                await Task.Run(() =>
                {
                    try
                    {

                        // getMissionList can return before its continuations have loaded anything.
                        // The real loading-flag handling happens inside refreshMissionsCollection
                        // when those continuations run.
                        getMissionList();
                        IsLoadingMissions = false;
                    }
                    catch (Exception e)
                    {
                        AnalyticsService.Instance.TrackError(e);
                    }
                });
            }
            else
            {
                refreshMissionsCollection();
            }
        }

        void onSwitchDataModel(IMobileConsumerService consumer = null)
        {

            LoggerService.Instance.Log("onSwitchDataModel");
            // Only the master list is cleared. SearchedMissions keeps showing the old cells until
            // the next RefreshMissions rebuilds both lists.
            _unfilteredMissions.Clear();
        }

        void onSwitchTemplate(IMobileConsumerService consumer = null)
        {
            LoggerService.Instance.Log("OnSwitchTemplate");
            // Compares index 0 of the names list with the literal string "TemplateName". Only in
            // that case is the template id reset to 0 and the displayed name refreshed.
            if (_missionDataTemplateService.DataTemplateNames.IndexOf("TemplateName") == 0)
            {
                _missionDataTemplateService.DataTemplateId = 0;
                TemplateName = _missionDataTemplateService.DataTemplateNames[_missionDataTemplateService.DataTemplateId];
            }
            if (OnUpdateTemplate != null)
            {
                OnUpdateTemplate(TemplateName, null);
            }
        }

        async void openMissionDetail(int missionId, bool mobileIncentive = false)
        {
            LoggerService.Instance.Log("MissionsViewModel.OnTapMission");
            // An id of 0 is treated as "no mission" and nothing opens.
            if (missionId == 0)
            {
                LoggerService.Instance.Log("mvc is null !!! check this out !");
                return;
            }

            // selectMission is awaited, so the selection and read event are written before
            // navigation starts.
            await selectMission(missionId);
            // selectMission leaves SelectedMission null when the mission has disappeared from the
            // service. It has already shown a message and removed the cell, so nothing more is
            // done here.
            if (_consumerService.SelectedMission == null)
            {
                return;
            }

            LoadingPopup loadingPopup = new LoadingPopup(App.GetStringResource("LoadingPage_MissionOpen_Label"));
            await _popupService.PushAsync(loadingPopup);
            // Without a detail display model no detail page can render, so the loading popup is
            // replaced by an explanatory message.
            if (_consumerService.UserConfigurationService.MissionsDetailModel == null)
            {
                await _popupService.PopAllAsync(true);
                await _popupService.PushAsync(new Pages.Popups.MessagePopup(this, "Aucun Modèle disponible", "Il n'y a pas de modèle d'affichage disponible."));
                return;
            }

            // A stored preference of "Modern" picks the modern detail page. Any other value,
            // including the empty default, picks the standard page. In both cases the loading
            // popup is closed after navigation.
            if (Preferences.Get($"{_consumerService.UserConfiguration}-{_consumerService.UserConfiguration.User.Code}_DetailTemplate", "") == "Modern")
            {
                await _navigationService.NavigateAsync(App.PAGE_MISSION_DETAIL_MODERN);
                await _popupService.PopAllAsync(true);
            }
            else
            {
                await _navigationService.NavigateAsync(App.PAGE_MISSION_DETAIL_STANDARD);
                await _popupService.PopAllAsync(true);
            }
        }

        protected override void onEventBegun(MissionViewCell mvc)
        {
            // Not awaited, so the selection, and the read auto event for new missions, may still
            // be in progress when this returns.
            selectMission(mvc.Id);
        }

        async Task refreshCommand()
        {
            // In multi-select mode a refresh would rebuild cells under the current selection, so
            // the spinners are simply reset and nothing is fetched.
            if (IsMultiSelectMode)
            {
                IsLoadingMissions = false;
                IsRefreshing = false;
                return;
            }

            if (refreshCommandInProgress)
            {
                return;
            }
            // From here the flag is cleared by the continuation in updateAsync, not by this
            // method.
            refreshCommandInProgress = true;
            if (_consumerService.ThreadingTask)
                await Task.Run(async () =>
                {
                    await updateAsync();
                });
            else
            {
                await updateAsync();
            }
        }

        private async Task updateAsync()
        {
            XDebug.WriteLine("---refreshCommand--- await _consumerService.UpdateMissions();");
            // ContinueWith runs whether UpdateMissions succeeds or fails, so the spinner and the
            // in-progress flag are always reset. It passes false because the pull-to-refresh
            // spinner already shows progress.
            await _consumerService.UpdateMissions().ContinueWith((ct) =>
            {
                XDebug.WriteLine("---refreshCommand--- refreshMissionsCollection");
                IsRefreshing = false;
                refreshMissionsCollection(false);

                refreshCommandInProgress = false;
            });
        }

        void onTapCollectionMission(CollectionView mvc)
        {
            LoggerService.Instance.Log("OnTapCollectionMission");
        }

        async Task selectMission(int missionId)
        {
            try
            {
                // The selected mission, trip and order are stored on the shared consumer service
                // for the detail pages to read.
                _consumerService.SelectedMission = _consumerService.Missions.FirstOrDefault((miss) => miss.Id == missionId);
                if (_consumerService.SelectedMission == null)
                {
                    // When the mission is no longer known, trip and order are cleared too, and its
                    // cell is dropped from both lists so it cannot be tapped again.
                    _consumerService.SelectedTrip = null;
                    _consumerService.SelectedTransportationOrder = null;
                    removeMissionById(missionId);

                    await _popupService.PushAsync(new Pages.Popups.MessagePopup( this, "Mission indisponible", "La mission n'est normalement plus disponible"));
                    return;
                }
                _consumerService.SelectedTrip = _consumerService.Trips.FirstOrDefault((trip) => trip.Id == _consumerService.SelectedMission.TripId);
                _consumerService.SelectedTransportationOrder = _consumerService.Orders.FirstOrDefault((order) => order.Id == _consumerService.SelectedMission.TransportOrderId);

                // Opening a New mission marks it Normal, writes the read auto event if one is
                // configured, and saves the mission with a fresh SyncDate.
                if (_consumerService.SelectedMission.Status == EMissionStatus.New)
                {
                    _consumerService.SelectedMission.Status = EMissionStatus.Normal;
                    await ReadAutoEventAsync(missionId);
                    _consumerService.SelectedMission.SyncDate = DateTimeOffset.UtcNow;
                    await _databaseService.UpdateMission(_consumerService.SelectedMission, _consumerService.UserConfiguration);
                }
            }
            catch (Exception e)
            {
                // Errors are shown in a popup rather than thrown, because the callers of this
                // method are async void.
                await _popupService.PushAsync(new Pages.Popups.MessagePopup( this, "Error while opening Mission", "Reason:" + e.Message));
            }
        }

        void getMissionList()
        {
            try
            {
                // Three cases. If missions were never loaded, load them and then fetch them from
                // the server if the store was empty. If the list is empty, fetch. Otherwise just
                // reconcile. The try only covers starting these tasks, because their continuations
                // run later.
                if (_consumerService.Missions == null)
                {
                    _consumerService.Load().ContinueWith((ct) =>
                    {
                        if (_consumerService.Missions.Count == 0)
                        {
                            _consumerService.UpdateMissions().ContinueWith((ctbis) =>
                            {
                                refreshMissionsCollection();
                            });
                        }
                        else
                        {
                            refreshMissionsCollection();
                        }

                    });
                }
                else if (_consumerService.Missions.Count == 0)
                {
                    _consumerService.UpdateMissions().ContinueWith((ctbis) =>
                    {
                        refreshMissionsCollection();
                    });
                }
                else
                {
                    refreshMissionsCollection();
                }


            }
            catch (Exception ex)
            {
                LoggerService.Instance.Log("DorvaLin - MissionsViewModel Error found : " + ex.Message + " / " + ex.StackTrace);
            }
        }

        void updateFromMessageCenter(IMobileTaskService mobileTaskService = null)
        {
            // Skipped in multi-select mode so that the cells being selected are not replaced.
            // Passes false so background updates do not flash the loading indicator.
            if (!IsMultiSelectMode) refreshMissionsCollection(false);
        }
        /// <summary>
        /// Reconciles _unfilteredMissions with the service's missions. For example, with cells
        /// {1,2,3} and service missions {2,3,4}: 2 and 3 leave the delete list and are rebuilt if
        /// their UpdatedDate changed, 4 is added if displayable, and 1 is removed at the end.
        /// Finally the visible list is rebuilt.
        /// </summary>
        void refreshMissionsCollection(bool manageLoadingMission = true)
        {
            if (manageLoadingMission)
            {
                IsLoadingMissions = true;
            }

            try
            {
                var p0 = DateTime.Now;


                DisplayTemplate selectedTemplate = _consumerService.UserConfigurationService.MissionsListModel;
                // Waits synchronously for the stored mission events, because this method is not
                // async and is also called from task continuations.
                var missionEventList = _databaseService.GetMissionEvents(_consumerService.UserConfiguration).ConfigureAwait(false).GetAwaiter().GetResult();

                // Starts out holding every known cell id. Any id still present after the loop
                // belongs to a mission the service no longer has.
                List<int> missionToDelete = _unfilteredMissions?.Select(i => i.Id).ToList();

                if (_consumerService.Missions != null)
                {
                    // Iterates a copy, so changes to the service's collection during the loop do
                    // not disturb it.
                    List<MissionApp> listmission = new List<MissionApp>(_consumerService.Missions);

                    listmission.ForEach((miss) =>
                    {
                        // Removed before the display check, so a mission that became hidden is
                        // taken out by the explicit Remove below rather than through the delete
                        // list.
                        missionToDelete.Remove(miss.Id);

                        MissionViewCell mvcToRefresh = _unfilteredMissions.FirstOrDefault((missVC) => missVC.Id == miss.Id);
                        if (mvcToRefresh == null)
                        {
                            if (CanMissionBeDisplayed(miss, missionEventList))
                            {
                                _unfilteredMissions.Add(GetNewMissionViewCell(selectedTemplate,
                                                                                miss,
                                                                                _consumerService.Trips.FirstOrDefault((trip) => trip.Id == miss.TripId),
                                                                                _consumerService.Orders.FirstOrDefault((order) => order.Id == miss.TransportOrderId)
                                                                                ));
                            }
                        }
                        else
                        {

                            // Drops an existing cell whose mission now has a pending
                            // end-of-mission event or is Finished. The visible list follows when
                            // refreshMissionsUi runs.
                            if (!CanMissionBeDisplayed(miss, missionEventList))
                            {
                                _unfilteredMissions.Remove(mvcToRefresh);
                            }
                            else
                            {
                                int index = _unfilteredMissions.IndexOf(mvcToRefresh);

                                // A cell is rebuilt only when the mission's UpdatedDate differs.
                                // ReadAutoEventAsync and ReceivedAutoEventAsync bump that date,
                                // which is what makes the cell pick up their new events here.
                                if (_unfilteredMissions[index].UpdatedDate != miss.UpdatedDate)
                                {
                                    _unfilteredMissions[index] = GetNewMissionViewCell(selectedTemplate,
                                                                                        miss,
                                                                                        _consumerService.Trips.FirstOrDefault((trip) => trip.Id == miss.TripId),
                                                                                        _consumerService.Orders.FirstOrDefault((order) => order.Id == miss.TransportOrderId)
                                                                                        );
                                }

                                // propagation du statut de la mission "TERMINE" en priorité (envoi d'un evenement de fin par exemple)                                
                                if (_unfilteredMissions[index].Status != miss.Status)
                                {
                                    // Runs after any rebuild, so the status is copied even when
                                    // UpdatedDate has not changed.
                                    _unfilteredMissions[index].Status = miss.Status;
                                }
                            }
                        }
                    });
                }
                var p1 = DateTime.Now;
                // Each timing is measured from p0, so the three logged values are cumulative, not
                // per step.
                LoggerService.Instance.LogPerf($"MissionsUi-1 Time:{(p1.Subtract(p0).TotalMilliseconds)}ms");
                removeMissionsById(missionToDelete); p1 = DateTime.Now;
                LoggerService.Instance.LogPerf($"MissionsUi-2 Time:{(p1.Subtract(p0).TotalMilliseconds)}ms");
                refreshMissionsUi(); p1 = DateTime.Now;
                LoggerService.Instance.LogPerf($"MissionsUi-3 Time:{(p1.Subtract(p0).TotalMilliseconds)}ms");

            }
            catch (Exception e)
            {
                XDebug.WriteLine("Exception refreshMissionsCollection: " + e.Message);
                LoggerService.Instance.LogList.Add("Exception refreshMissionsCollection: " + e.Message);

                // The failure is reported with the current user and company codes attached.
                Dictionary<string, string> properties = new Dictionary<string, string>()
                {
                    { "UserCode", _consumerService.UserConfiguration.User.Code },
                    { "CompanyCode", _consumerService.UserConfiguration.Company.Code },
                };

                AnalyticsService.Instance.TrackError(e, properties);
            }
            finally
            {
                // Clears the loading flag only when this call was the one that set it.
                if (manageLoadingMission)
                {
                    IsLoadingMissions = false;
                }
            }
        }

        void removeMissionsById(List<int> missionIdList)
        {
            if (missionIdList == null)
            {
                return;
            }

            // Each id is removed from both the master list and the visible list.
            missionIdList.ForEach((id) => removeMissionById(id));
        }

        void removeMissionById(int missionId)
        {
            MissionViewCell missionToRemove = _unfilteredMissions.FirstOrDefault((mis) => mis.Id == missionId);
            if (missionToRemove != null)
            {
                _unfilteredMissions.Remove(missionToRemove);
                // Also removed from the visible list, so that the cell disappears at once, without
                // waiting for a refreshMissionsUi call.
                SearchedMissions.Remove(missionToRemove);
            }
        }
        void searchMissions()
        {
            // An empty search does nothing here. Returning to the full list happens when
            // searchShow hides the search bar.
            if (String.IsNullOrEmpty(SearchText)) return;
            XDebug.WriteLine("searchMissions() - " + Environment.StackTrace);
            refreshMissionsUi();
        }
        void searchShow()
        {
            IsSearchVisible = !IsSearchVisible;
            // Hiding the search bar clears the text and re-filters, which shows every cell again
            // because an empty string matches every WordIndex.
            if (!IsSearchVisible && _unfilteredMissions != null)
            {
                SearchText = string.Empty;
                XDebug.WriteLine("searchShow() - " + Environment.StackTrace);
                refreshMissionsUi();
            }
        }
        #region Ui Refresh
        void refreshMissionsUi()
        {
            XDebug.WriteLine("refreshMissionsUi() - " + Environment.StackTrace);
            // Case-insensitive substring match on each cell's WordIndex. For example, SearchText
            // "ab" keeps a cell whose WordIndex is "XABY", and an empty SearchText keeps all
            // cells.
            List<MissionViewCell> missionsTemp = _unfilteredMissions?.Where((missVC) => missVC.WordIndex.ToLower().Contains(SearchText.ToLower())).ToList();
            IEnumerable<MissionViewCell> IListOrdered;
            if (_consumerService.UserConfiguration.MissionsSortPolicy != null)
            {
                switch (_consumerService.UserConfiguration.MissionsSortPolicy)
                {
                    case EMissionSortPolicy.ByBadgeNumberComplex:
                        // Orders by trip start date, then trip id, then the mission's order within
                        // the trip.
                        IListOrdered = missionsTemp.OrderBy((miss) => miss.TripDateStart).ThenBy(miss => miss.TripId).ThenBy(miss => miss.MissionOrder); break;

                    case EMissionSortPolicy.ByDate:
                        IListOrdered = missionsTemp.OrderBy((miss) => miss.DateStart); break;

                    case EMissionSortPolicy.ByIndex:
                        IListOrdered = missionsTemp.OrderBy((miss) => miss.Id); break;

                    default:
                        // Any other policy, like a null policy below, keeps the master list's
                        // insertion order.
                        IListOrdered = missionsTemp; break;
                }
            }
            else
            {
                IListOrdered = missionsTemp;
            }


            // With ThreadingTask set, the existing collection is refilled in place, raising one
            // change per item. Otherwise a new collection replaces it, and only the
            // property-changed notifications below make the binding see the new instance.
            if (_consumerService.ThreadingTask)
            {
                SearchedMissions.Clear();
                IListOrdered.ForEach((u) => SearchedMissions.Add(u));
            }
            else
            {
                SearchedMissions = new ObservableCollection<MissionViewCell>(IListOrdered);
            }


            OnPropertyChanged("SearchedMissions");
            // SearchedMissionsByUpdatedDate is derived from SearchedMissions, so it has to be
            // re-raised whenever the list changes.
            OnPropertyChanged("SearchedMissionsByUpdatedDate");
        }

        async void openMissionHistory()
        {
            await _navigationService.NavigateAsync(App.PAGE_MISSIONS_HISTORY);
        }

        public void RefreshMissionUi()
        {
            refreshMissionsUi();
        }

        /// <summary>
        /// Rebuilds every IsSelected flag from the selection list. In multi-select mode, each
        /// selected cell is mapped to the service mission with the same id; selected cells 5 and 9
        /// give a two-item list for missions 5 and 9. Outside that mode the service's
        /// SelectedMissions is null.
        /// </summary>
        public void UpdateSelectedMissions()
        {
            SearchedMissions.ForEach(mission => mission.IsSelected = false);
            SelectedSearchedMissions.ForEach(mission => mission.IsSelected = true);
            _consumerService.SelectedMissions = null;
            if (IsMultiSelectMode)
                _consumerService.SelectedMissions = SelectedSearchedMissions.Select((mission) => _consumerService.Missions.FirstOrDefault(miss => miss.Id == mission.Id)).ToList();
            OnPropertyChanged("SelectedSearchedMissionsCount");
        }
        #endregion Ui Refresh

        #endregion Methods

        #region Event Auto

        public async Task ReadAutoEventAsync(int missionId)
        {
            // The read event code comes from the auto-event configuration. Events are written only
            // when that code is non-empty and the mission does not already have an event with it,
            // so repeated opens add at most one read event.
            string evtAutoCode = _consumerService.UserConfiguration.EventAutoConfiguration?.EvtAutoLu;
            // .Result blocks until this mission's stored events have been loaded.
            var missionEvt = _databaseService.GetMissionEvents(_consumerService.UserConfiguration, missionId).Result.FirstOrDefault((evt) => evt.MissionId == missionId && evt.EventCode == evtAutoCode);
            if (evtAutoCode != null && evtAutoCode != "" && missionEvt is null)
            {
                MissionEventApp autoMissionEvent = new MissionEventApp()
                {
                    MissionId = missionId,
                    EventCode = evtAutoCode,
                    Created = DateTimeOffset.Now,
                    EventDate = DateTimeOffset.Now,
                };

                await _databaseService.AddMissionEvent(autoMissionEvent, _consumerService.UserConfiguration);
                MissionApp updatedMission = _consumerService.Missions.FirstOrDefault(miss => miss.Id == missionId);


                if (updatedMission != null)
                {
                    // Bumping UpdatedDate makes the next refreshMissionsCollection rebuild this
                    // mission's cell. ProcessMissionEvents then handles the newly stored event.
                    updatedMission.UpdatedDate = DateTimeOffset.UtcNow;
                    await _databaseService.UpdateMission(updatedMission, _consumerService.UserConfiguration);
                }
                await _consumerService.ProcessMissionEvents();
            }
            else
            {
                XDebug.WriteLine("L'évènement \"lu\" n'est pas configuré ou est déjà posé, donc pas de pose d'evt auto \"lu\" ");
            }
        }

        public async Task ReceivedAutoEventAsync(int missionId)
        {
            string evtAutoCode = _consumerService.UserConfiguration.EventAutoConfiguration?.EvtAutoRecu;

            // Unlike the read event, this method does not check for an existing received event.
            // AutoEventOnReceivedMission does that check before calling it.
            if (evtAutoCode != null && evtAutoCode != "")
            {

                MissionEventApp autoMissionEvent = new MissionEventApp()
                {
                    MissionId = missionId,
                    EventCode = evtAutoCode,
                    Created = DateTimeOffset.Now,
                    EventDate = DateTimeOffset.Now,
                };
                await _databaseService.AddMissionEvent(autoMissionEvent, _consumerService.UserConfiguration);
                MissionApp updatedMission = _consumerService.Missions.FirstOrDefault(miss => miss.Id == missionId);

                if (updatedMission != null)
                {
                    updatedMission.UpdatedDate = DateTimeOffset.UtcNow;
                    await _databaseService.UpdateMission(updatedMission, _consumerService.UserConfiguration);
                }
                await _consumerService.ProcessMissionEvents();
            }
            else
            {
                XDebug.WriteLine("L'évènement \"reçu\" n'est pas configuré, donc pas de pose d'evt auto \"reçu\" ");
            }
        }

        public void AutoEventOnReceivedMission(List<Mission> receivedMissionsList)
        {
            // The existing events are read once, before the loop, so missions in the same batch
            // are checked only against events that were stored before this call.
            var evtList = _missionEventManager.GetAll();
            string recuEvtCode = _consumerService.UserConfiguration.EventAutoConfiguration?.EvtAutoRecu;

            // ForEach does not await the async lambda. This method therefore returns once each
            // call has started, and the writes for different missions may interleave.
            receivedMissionsList.ForEach(async (Mission mission) =>
            {
                if (evtList.Find((evt) => evt.EventCode == recuEvtCode && evt.MissionId == mission.Id) == null)
                {
                    await ReceivedAutoEventAsync(mission.Id);
                }
            });
        }

        #endregion Event Auto
    }
}
