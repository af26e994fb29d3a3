using DevExpress.Maui.CollectionView;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.Controls;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Exceptions;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Pages;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings;
#if DEBUG
using DorvaLin.Utility;
#endif
using DorvaLin.Models.Metiers.Referentiels;
using Location = DorvaLin.Models.Metiers.Missions.Location;

namespace DorvaLin.App.ViewModels
{
    public class HandlingUnitsScanViewModel : BaseViewModel
    {
        #region Fields

        private IGpsService _gpsService;
        private IMissionDataModelService _missionDataModel;
        protected IScannerService _scannerService;

        private int _scanEventId;

        private QuestionPopupWrapperViewModel _questionPopupWrapper;

        private bool _doNotAskHUOtherOrder;
        private bool _doNotAskHUOtherOrderAnswerValue;
        private bool _doNotAskHUUnkown;
        private bool _doNotAskHUUnkownAnswerValue;

        private int _pendingScanMissionId;
        private bool _scanQuestionSkipPop;

        private string _barcode;
        private HandlingUnitScanApp _selectedScan;

        private TransportationOrderApp _FoundOrder;
        private HandlingUnitEvent _FoundHandlingUnitEvent;
        private KeyValueApp _SelectedEventKeyValue;

        #endregion

        #region Public properties

        public string ScanInfoLabel => $"{ScannedBarcode} / {TotalBarcode}";

        public string Barcode
        {
            get => _barcode;
            set
            {
                _barcode = value;
                OnPropertyChanged(nameof(Barcode));
            }
        }

        public ObservableCollection<HandlingUnitScanApp> ScannedBarcodes { get; set; } = new ObservableCollection<HandlingUnitScanApp>();
        public List<HandlingUnitScanApp> Barcodes { get; set; } = new List<HandlingUnitScanApp>();
        public HandlingUnitScanApp SelectedScan
        {
            get => _selectedScan;
            set
            {
                _selectedScan = value;
                OnPropertyChanged(nameof(SelectedScan));
            }
        }
        public int ScannedBarcode => ScannedBarcodes.Where(husa => husa.WhenScanned != null).Count();

        private int _totalbarcode;
        public int TotalBarcode
        {
            get => _totalbarcode;
            protected set
            {
                _totalbarcode = value;
                OnPropertyChanged(nameof(TotalBarcode));
            }
        }

        public int TotalOriginalBarcode => Barcodes.Where(husa => !husa.AddedOnFly).Count();

        public int TotalAddedOnFlyBarcode => Barcodes.Where(husa => husa.AddedOnFly).Count();

        private int _scannedWithEvent;
        public int ScannedWithEvent
        {
            get => _scannedWithEvent;
            protected set
            {
                _scannedWithEvent = value;
                OnPropertyChanged(nameof(ScannedWithEvent));
            }
        }

        public string PreviousBarcode { get; set; }

        public Location LastKnownLocation { get; private set; }

        public MissionApp SelectedMission => _consumerService.SelectedMission;

        public EEventScenario Scenario { get; set; }

        #endregion

        #region ICommand

        public ICommand EventClickCommand => new Command(async () => await onEventClick());
        public ICommand EventSelectCommand => new Command<KeyValueApp>(async (x) => await onEventSelectClick(x));

        public ICommand BarcodeScanCommand => new Command(() => readData(null, true));
        public ICommand ScanProductCommand => new Command(() => onCameraBarcodeScan());
        public ICommand InformationCommand => new Command(async () => await onInformationClick());
        public ICommand ValidateCommand => new Command(async () => await onValidate());
        public ICommand CancelCommand => new Command(() => onCancel());
        public ICommand RemoveScanCommand => new Command<bool>(async (x) => await removeScannedBarcode(x));

        public ICommand CancelResponseCommand => new Command<bool>(async (x) => await cancelQuestionAsync(x));
        public ICommand UpdatePopupUserAnswerCommand => new Command<bool>(async (x) => await onMissingScanAnswer(x));

        public ICommand OrderHUPopupUserAnswerCommand => new Command<bool>(async (x) => await onOrderHuQuestion(x));

        public ICommand UnkownHUPopupUserAnswerCommand => new Command<bool>(async (x) => await onUnkownHuQuestion(x));

        public ICommand EventExistsUserAnswerCommand => new Command<bool>(async (x) => await onEventExistsQuestion(x));
        public ICommand UniqueEventExistsUserAnswerCommand => new Command<bool>(async (x) => await onQuestionEventUniqueSelectClick(x));

        public ICommand EventValidSwipeCommand => new Command<HandlingUnitScanApp>(async (x) => await onBarcodeSelected(x));
        public ICommand RemoveScanSwipeCommand => new Command<HandlingUnitScanApp>(async (x) => await requestRemoveScannedBarcode(x));
        public ICommand EventValidDoubleClickCommand => new Command<HandlingUnitScanApp>(async (x) => await onBarcodeSelected(x));
        public ICommand EventValidSelectCommand => new Command<bool>(async (x) => await onConfirmBarcodeSelected(x));
        public ICommand BackCommand => new Command(() => onBackCommand());
        public ICommand DisappearCommand => new Command(async () => await onDisappearCommand());
        #endregion

        #region Public methods

        public HandlingUnitsScanViewModel()
        {
        }

        public HandlingUnitsScanViewModel(IMobileConsumerService mobileDataService, INavigationService navigationService, IMobileDatabaseService mobileDbService, IPopupService popupService, IGpsService gpsService, IMissionDataModelService missionDataModel, IScannerService scanService)
            : base(mobileDataService, navigationService, mobileDbService, popupService)
        {
            _gpsService = gpsService;
            _popupService = popupService;
            _missionDataModel = missionDataModel;

            _scannerService = scanService;
            _scannerService.StatusChanged += scannerService_StatusChanged;
            _scannerService.DataRead += scannerService_DataRead;
        }

        public void StartScanner()
        {
            if (_scannerService.IsEnabled() == false)
                _scannerService.Start();
        }
        public void StopScanner()
        {
            _scannerService.Stop();
        }
        public void InitScanner()
        {
            LoggerService.Instance.Log($"InitScanner : {_scannerService.IsEnabled()}");
            _scannerService.Setup();
        }
        public bool HasScannerActivated()
        {
            LoggerService.Instance.Log($"HasScannerActivated : {_scannerService.IsEnabled()}");
            return _scannerService.IsEnabled();
        }

        // Virtual methods

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            resetScreen();

            _ = Task.Run(async () =>
            {
                LastKnownLocation = await _gpsService.GetPosition();
            });

            _ = loadScans();
        }
        #endregion

        #region Private methods

        private async Task loadScans()
        {
            _pendingScanMissionId = _consumerService.SelectedMission.Id;

            switch (_consumerService.UserConfiguration.ScanConfiguration?.ScanEventMethod)
            {
                default:
                    {
                        await loadSavedScans(_consumerService.SelectedMission.Id);
                        addOrderHandlingUnits(_consumerService.SelectedTransportationOrder, _consumerService.SelectedMission);
                        break;
                    };
                case EScanEventMethod.AggregateAll:
                    {
                        if (await loadGroupClientVoyageScan())
                        {//all missions for same address
                        }
                        else
                        {//single
                            await loadSavedScans(_consumerService.SelectedMission.Id);
                            addOrderHandlingUnits(_consumerService.SelectedTransportationOrder, _consumerService.SelectedMission);
                        }
                        break;
                    }
            };
        }

        private async Task<bool> loadSavedScans(int missionId)
        {
            var isLoaded = false;
            var scanList = await _databaseService.GetScanEvents(_consumerService.UserConfiguration, missionId, EScanEventStatus.Draft);
            if (scanList != null && scanList.Count > 0)
            {
                ScannedWithEvent = 0;

                foreach (var lstScans in scanList)
                {
                    if (!isLoaded && lstScans.Status == EScanEventStatus.Draft)
                    {
                        _scanEventId = lstScans.Id;
                        foreach (var husa in lstScans.Scans)
                        {
                            husa.UpdateScanEventNames();

                            Barcodes.Add(husa);
                        }

                        OnPropertyChanged(nameof(ScannedBarcodes));
                        OnPropertyChanged(nameof(TotalBarcode));
                        OnPropertyChanged(nameof(ScanInfoLabel));

                        isLoaded = true;
                    }
                }
                refreshUI();
            }
            return isLoaded;
        }

        private async Task<bool> loadGroupClientVoyageScan()
        {
            var alreadyScannedLoaded = false;
            var foundGroup = false;
            if (!string.IsNullOrEmpty(_consumerService.SelectedMission.Address.Code))
            {
                foundGroup = true;
                foreach (var miss in _consumerService.Missions)
                {
                    if (_consumerService.SelectedMission.Address.Code == miss.Address.Code
                    && _consumerService.SelectedMission.TripId == miss.TripId
                    && (_consumerService.SelectedMission.Type == miss.Type))
                    {
                        TransportationOrderApp otherOrder = _consumerService.Orders.FirstOrDefault(order => order.Id == miss.TransportOrderId);

                        if (!alreadyScannedLoaded)
                        {
                            alreadyScannedLoaded = await loadSavedScans(miss.Id);
                            if (alreadyScannedLoaded)
                            {
                                _pendingScanMissionId = miss.Id;
                            }
                        }
                        addOrderHandlingUnits(otherOrder, miss);
                    }
                }
            }
            return foundGroup;
        }
        private void addOrderHandlingUnits(TransportationOrderApp order, Mission mission)
        {
            TotalBarcode += mission.TransportParameters.HandlingUnitQuantity;
            if (order.HandlingUnits != null)
            {
                order.HandlingUnits.ForEach(hu =>
                {
                    var um = Barcodes.Any(um => um.Barcode == hu.Code && um.OrderId == order.Id);
                    if (!um)
                    {
                        HandlingUnitScanApp husa = new HandlingUnitScanApp()
                        {
                            Barcode = hu.Code,
                            GroupCode = hu.Group,
                            MissionId = mission.Id,
                            OrderId = order.Id,
                            OrderNumber = order.Number
                        };
                        Barcodes.Add(husa);
                    }
                });
                OnPropertyChanged(nameof(TotalBarcode));

                refreshUI();
            }
        }


        private async Task onValidate()
        {
            var popupLoading = new Pages.Popups.LoadingPopup(App.GetStringResource("LoadingPage_Validate_Label"));
            await _popupService.PushAsync(popupLoading);

            IsBusy = true;

            try
            {
                if (isScanComplete() == false)
                {
                    IsBusy = false;
                    await _popupService.PopAsync();
                    await _popupService.PushAsync(new Pages.Popups.HandlingUnitMissingPopup(this, false));
                }
                else
                {
                    await onPostValidate(true);
                }
            }
            catch (Exception ex)
            {
                await _popupService.PopAsync();
                await _popupService.PushAsync(new Pages.Popups.MessagePopup(this, "Error", ex.Message));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task onPostValidate(bool removePopup = true)
        {
            try
            {
                LastKnownLocation = await _gpsService.GetPosition();

                var UmGenEvent = getValidationEvent();

                await storeScanEvent(EScanEventStatus.New, UmGenEvent);

                await _consumerService.UpdateSelectedMission();

                _consumerService.SelectedMission.UpdatedDate = DateTimeOffset.UtcNow;

                if (UmGenEvent != null)
                {
                    _consumerService.SelectedMission.SetStatus(UmGenEvent.EndOfMission);
                    if (_consumerService.UserConfiguration.ScanConfiguration?.ScanEventMethod == EScanEventMethod.AggregateAll)
                    {
                        var missionIdListDone = new List<int>();
                        ScannedBarcodes.ForEach(husa =>
                        {
                            if (!missionIdListDone.Contains(husa.MissionId))
                            {
                                missionIdListDone.Add(husa.MissionId);

                                var missionFound = _consumerService.Missions.FirstOrDefault(s => s.Id == husa.MissionId);
                                missionFound?.SetStatus(UmGenEvent.EndOfMission);
                                _ = _databaseService.UpdateMission(missionFound, _consumerService.UserConfiguration);
                            }
                        });
                    }
                }

                await _databaseService.UpdateMission(_consumerService.SelectedMission, _consumerService.UserConfiguration);

                await _navigationService.GoToRoot();

                if (removePopup)
                {
                    await _popupService.PopAsync();
                }

                if (_consumerService.UserConfigurationService.RequestSendEventImmediate)
                    _consumerService.ProcessScanEvents();
            }
            catch (Exception ex)
            {
                await _popupService.PopAsync();
                await _popupService.PushAsync(new Pages.Popups.MessagePopup(this, App.GetStringResource("Generic_Error_Label"), ex.Message));
            }
        }

        private async void onCancel()
        {
            await _popupService.PushAsync(new Pages.Popups.QuestionYesNoPopup(
                                                new QuestionPopupWrapperViewModel(this)
                                                {
                                                    QuestionLabel = App.GetStringResource("HandlingUnitsScanPage_Cancel_Message"),
                                                    QuestionAnswerCommandName = "CancelResponseCommand"
                                                }
                                            ));
        }

        private async Task storeScanEvent(EScanEventStatus status, MobileEvent? mobEvent = null)
        {
            ScanEventApp scanEventApp = new ScanEventApp()
            {
                Id = _scanEventId,
                MissionId = _pendingScanMissionId,
                ScanDate = DateTimeOffset.Now,
                Status = status,
                Scans = new List<HandlingUnitScanApp>(),
                EventCode = mobEvent?.Code,
                Method = _consumerService.UserConfiguration.ScanConfiguration?.ScanEventMethod
            };
            ScannedBarcodes.Where(husa => husa.WhenScanned != null)
                .ForEach(scan => scanEventApp.Scans.Add(scan));
            await _databaseService.AddScanEvent(scanEventApp, _consumerService.UserConfiguration);
        }

        private MobileEvent? getValidationEvent()
        {
            switch (_consumerService.SelectedMission.Type)
            {
                case EMissionType.Loading:
                    return _consumerService.UserConfiguration.ScanConfiguration.LoadEvent;
                case EMissionType.Unloading:
                    return _consumerService.UserConfiguration.ScanConfiguration.DeliveryEvent;
            }

            return null;
        }

        private async Task cancelQuestionAsync(bool pAnswerYesNo)
        {
            await closePopupAndPage(pAnswerYesNo);
        }

        private async Task onMissingScanAnswer(bool pAnswerYesNo)
        {
            if (pAnswerYesNo == true)
            {
                await onPostValidate(true);
            }
            else
            {
                await closePopupAndPage(pAnswerYesNo);
            }

        }

        private bool isScanComplete()
        {
            int missingBarcode = Barcodes.Where(barc => barc.WhenScanned == null).Count();

            return missingBarcode == 0;
        }

        private void mockFillScanned()
        {
            for (int i = 0; i < 20; i++)
            {
                var scanInfo = new HandlingUnitScanApp()
                {
                    Barcode = $"barcode{i}",
                };

                ScannedBarcodes.Add(scanInfo);
            }
        }

        private void resetScreen()
        {
            Barcodes.Clear();
            ScannedWithEvent = 0;
            TotalBarcode = 0;
            PreviousBarcode = string.Empty;
            SelectedScan = null;
            _scanEventId = 0;

            OnPropertyChanged(nameof(ScanInfoLabel));

            _doNotAskHUOtherOrder = _doNotAskHUUnkown = false;

            Barcode = string.Empty;
        }

        private async Task onEventClick()
        {
            if (SelectedScan == null) return;

            List<IKeyValue> eventList = new List<IKeyValue>();
            eventList.Add(new KeyValueApp() { Key = "", Value = App.GetStringResource("Event_Valid_Label") });

            _consumerService.UserConfiguration.ScanConfiguration?.Events.ForEach(evt =>
            {
                if (evt.MissionTypes == null || (evt.MissionTypes != null && evt.MissionTypes.Count == 0 || (evt.MissionTypes != null && evt.MissionTypes.Contains(_consumerService.SelectedMission.Type))))
                {
                    eventList.Add(new KeyValueApp()
                    {
                        Key = evt.Code,
                        Value = evt.Label
                    });
                }
            });

            await _popupService.PushAsync(new ListSelectionPopup<KeyValueHorizontalViewCell>(this, EventSelectCommand, eventList,
                                                 SelectedScan.Barcode, null, true, App.GetStringResource("Event_Valid_Label"), 1.0));
        }

        private async Task onEventSelectClick(KeyValueApp keyVal)
        {
            await _popupService.PopAllAsync();

            if (SelectedScan.Events == null) SelectedScan.Events = new List<HandlingUnitEvent>();

            _FoundHandlingUnitEvent = SelectedScan.Events.FirstOrDefault();
            if (_FoundHandlingUnitEvent != null && _consumerService.UserConfiguration.ScanConfiguration.UniqueEventBarcode == true)
            {
                _SelectedEventKeyValue = keyVal;
                _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
                {
                    QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_UniqueEventReplace_Body"), _FoundHandlingUnitEvent.EventCode, SelectedScan.Barcode),
                    YesLabel = App.GetStringResource("ButtonYes"),
                    NoLabel = App.GetStringResource("ButtonNo"),
                    QuestionAnswerCommandName = "UniqueEventExistsUserAnswerCommand"
                };
                await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));

                return;
            }


            _FoundHandlingUnitEvent = SelectedScan.Events.FirstOrDefault(evt => evt.EventCode == keyVal.Key);
            if (_FoundHandlingUnitEvent != null)
            {
                _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
                {
                    QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_EventReplace_Body"), keyVal.Key, SelectedScan.Barcode),
                    YesLabel = App.GetStringResource("ButtonYes"),
                    NoLabel = App.GetStringResource("ButtonNo"),
                    QuestionAnswerCommandName = "EventExistsUserAnswerCommand"
                };
                await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));
            }
            else
            {
                await processEventSelectClick(keyVal);
            }
        }

        private async Task onQuestionEventUniqueSelectClick(bool pAnswerYesNo)
        {
            try
            {
                await _popupService.PopAsync();
                if (pAnswerYesNo == true)
                {
                    ScannedWithEvent -= SelectedScan.Events.Count;
                    SelectedScan.Events.Clear();
                    SelectedScan.EventName = string.Empty;
                    processEventSelectClick(_SelectedEventKeyValue);
                }
            }
            finally
            {
                _SelectedEventKeyValue = null;
                _FoundHandlingUnitEvent = null;
            }
        }

        private async Task processEventSelectClick(KeyValueApp keyVal)
        {
            if (keyVal == null || string.IsNullOrEmpty(keyVal.Key))
            {
                await processBarcode(SelectedScan.Barcode);
            }
            else
            {
                _FoundHandlingUnitEvent = new HandlingUnitEvent() { EventCode = keyVal.Key, EventDate = DateTimeOffset.Now };
                SelectedScan.Events.Add(_FoundHandlingUnitEvent);
                SelectedScan.EventName += " " + _FoundHandlingUnitEvent.EventCode;
                if (SelectedScan.WhenScanned == null)
                {
                    SelectedScan.WhenScanned = DateTimeOffset.Now;
                }
                ScannedWithEvent++;
            }

            refreshUI();

            OnPropertyChanged("EventName");
        }

        private async Task onBarcodeScan()
        {
            if (Barcode == string.Empty)
                return;

            await processBarcode(Barcode);
            Barcode = string.Empty;
        }

        private async Task onBarcodeSelected(HandlingUnitScanApp husa = null)
        {
            if (husa != null)
                SelectedScan = husa;

            if (SelectedScan.WhenScanned == null)
            {
                _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
                {
                    QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_ForceValid_Question"), SelectedScan.Barcode),
                    YesLabel = App.GetStringResource("ButtonYes"),
                    NoLabel = App.GetStringResource("ButtonNo"),
                    QuestionAnswerCommandName = "EventValidSelectCommand"
                };
                await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));
            }
        }

        private async Task onConfirmBarcodeSelected(bool answer)
        {
            await _popupService.PopAllAsync();

            if (answer)
            {
                await processBarcode(SelectedScan.Barcode, true);
            }
        }

        private bool canScanAnotherBarcode()
        {
            //if not unload more that lod umm because we are in excess unload
            if (_consumerService.SelectedMission.Type == EMissionType.Unloading)
            {
                if (!_consumerService.UserConfiguration.ScanConfiguration.CanUnloadMoreUm.GetValueOrDefault())
                {
                    if ((TotalOriginalBarcode + TotalAddedOnFlyBarcode) >= TotalBarcode)
                    {
                        return false;
                    }
                }
            }
            return true;

        }


        private async Task processBarcode(string barcode, bool manuallySet = false)
        {
            var canScanAnotherCode = true;

            var foundList = Barcodes?.Where(um => um.Barcode == barcode || um.GroupCode == barcode);
            if (foundList?.Count() > 0)
            {
                var removeAsked = false;
                foundList.ForEach(async bc =>
                {
                    if (!removeAsked) SelectedScan = bc;

                    if (bc.WhenScanned != null)
                    {
                        if (removeAsked) return;
                        removeAsked = true;
                        _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
                        {
                            QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_Cancel_Body"), barcode),
                            YesLabel = App.GetStringResource("ButtonYes"),
                            NoLabel = App.GetStringResource("ButtonNo"),
                            QuestionAnswerCommandName = "RemoveScanCommand"
                        };
                        await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));
                    }
                    else
                    {
                        bc.WhenScanned = DateTimeOffset.Now;
                        bc.ScannedManually = manuallySet;
                    }
                });
                refreshUI();
            }
            else
            {
                canScanAnotherCode = canScanAnotherBarcode();

                trackDebugMode(barcode, canScanAnotherCode);

                if (canScanAnotherCode)
                {
                    if (PreviousBarcode == barcode)
                    {
                        _doNotAskHUUnkown = _doNotAskHUOtherOrder = false;
                    }

                    if (_consumerService.SelectedMission.Type == EMissionType.Unloading
                        && !_consumerService.UserConfiguration.ScanConfiguration.AddOnFlyUnload.GetValueOrDefault())
                    {
                        //KO, do not allow creating new UM. etit: changed to be a warning.
                        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("HandlingUnitsScanPage_Popup_UnloadAddOnFlyDisabled_Title"),
                                                                     string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_UnloadAddOnFlyDisabled_Body"), barcode)));
                        return;
                    }

                    var lstUm = await _databaseService.GetHandlingUnits(_consumerService.UserConfiguration, barcode);
                    if (lstUm.Count == 0)
                    {
                        if ((_consumerService.SelectedMission.Type == EMissionType.Unloading && _consumerService.UserConfiguration.ScanConfiguration.AddOnFlyUnload.GetValueOrDefault()) ||
                            _consumerService.SelectedMission.Type == EMissionType.Loading)
                        {
                            _FoundOrder = _consumerService.SelectedTransportationOrder;
                            if (_doNotAskHUUnkown == false)
                            {
                                _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
                                {
                                    QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_BarcodeNotFoundAdd_Body"), barcode),
                                    YesLabel = App.GetStringResource("ButtonYes"),
                                    NoLabel = App.GetStringResource("ButtonNo"),
                                    ShowDoNotAskAgain = true,
                                    QuestionAnswerCommandName = "UnkownHUPopupUserAnswerCommand"
                                };
                                await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));
                            }
                            else
                            {
                                PreviousBarcode = barcode;
                                _scanQuestionSkipPop = true;
                                UnkownHUPopupUserAnswerCommand.Execute(_doNotAskHUUnkownAnswerValue);
                            }
                        }
                        else
                        {
                            await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("HandlingUnitsScanPage_BarcodeNotFound_Title"),
                                                                         string.Format(App.GetStringResource("HandlingUnitsScanPage_BarcodeNotFound_Body"), barcode)));
                        }
                    }
                    else
                    {
                        _FoundOrder = _consumerService.Orders.FirstOrDefault(order => order.Id == lstUm[0].OrderId);
                        if (_FoundOrder != null)
                        {
                            if (_doNotAskHUOtherOrder == false)
                            {
                                _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
                                {
                                    QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_Order_Body"), barcode, _FoundOrder.Number),
                                    YesLabel = App.GetStringResource("ButtonYes"),
                                    NoLabel = App.GetStringResource("ButtonNo"),
                                    ShowDoNotAskAgain = true,
                                    QuestionAnswerCommandName = "OrderHUPopupUserAnswerCommand"
                                };

                                await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));
                            }
                            else
                            {
                                PreviousBarcode = barcode;
                                _scanQuestionSkipPop = true;
                                OrderHUPopupUserAnswerCommand.Execute(_doNotAskHUOtherOrderAnswerValue);
                            }
                        }
                        else
                        {
                            await _popupService.PushAsync(new MessagePopup(this, "No Order", "No order found..."));
                        }
                    }
                }
            }

            if (!canScanAnotherCode)
            {
                await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("HandlingUnitsScanPage_Popup_UnloadCanScanMoreUmDisabled_Title"),
                                                               string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_UnloadCanScanMoreUmDisabled_Body"), barcode, TotalOriginalBarcode)));
                return;
            }

            PreviousBarcode = barcode;


        }

        private void trackDebugMode(string unknownBarcode, bool canScanAnotherCode)
        {
            var cbList = string.Empty;
            Barcodes.ForEach(bc =>
            {
                cbList += "'" + bc.Barcode + "',";
            });
            LoggerService.Instance.Log($"Flashed unknown HU:'{unknownBarcode}' (Len:{unknownBarcode.Length}) from Barcodes({Barcodes.Count}):#{cbList}#");

            Dictionary<string, string> lstInfo = new Dictionary<string, string>
            {
                {"UserCode",_consumerService.UserConfiguration.User.Code },
                {"CompanyCode",_consumerService.UserConfiguration.Company.Code},
                { "MissionId", SelectedMission.Id.ToString()},
                {  "ScanMethod", _consumerService.UserConfiguration.ScanConfiguration.ScanEventMethod.ToString()},
                {  "Barcode", unknownBarcode},
                {  "BarcodeLength", unknownBarcode.Length.ToString()},
                { "Handling Units Quantity", Barcodes.Count.ToString()},
                {  "HU List", cbList.Substring(0,Math.Min(200,cbList.Length))},
                {  "CanScanMoreUm", canScanAnotherCode.ToString()},
                {  "TotalOriginalBarcode", TotalOriginalBarcode.ToString()},
                {  "TotalAddedOnFlyBarcode", TotalAddedOnFlyBarcode.ToString()},
                {  "TotalBarcode", TotalBarcode.ToString()}
            };
            GenericException ex = new Models.Exceptions.GenericException("Handling Unit Tracking", "Unknown HU flashed from "+_consumerService.UserConfiguration.User.Code);
            AnalyticsService.Instance.TrackError(ex, lstInfo);
        }

        private async Task requestRemoveScannedBarcode(HandlingUnitScanApp husa)
        {
            SelectedScan = husa;
            _questionPopupWrapper = new QuestionPopupWrapperViewModel(this)
            {
                QuestionLabel = string.Format(App.GetStringResource("HandlingUnitsScanPage_Popup_Cancel_Body"), husa.Barcode),
                YesLabel = App.GetStringResource("ButtonYes"),
                NoLabel = App.GetStringResource("ButtonNo"),
                QuestionAnswerCommandName = "RemoveScanCommand"
            };
            await _popupService.PushAsync(new QuestionYesNoPopup(_questionPopupWrapper));
        }

        private async Task removeScannedBarcode(bool answer)
        {
            await _popupService.PopAsync();
            if (answer)
            {
                if (SelectedScan.AddedOnFly)
                {
                    Barcodes.Remove(SelectedScan);
                    SelectedScan = null;
                }
                else
                {
                    SelectedScan.WhenScanned = null;
                    SelectedScan.ScannedManually = false;
                    if (SelectedScan.Events != null)
                    {
                        ScannedWithEvent -= SelectedScan.Events.Count;
                    }
                    SelectedScan.Events?.Clear();
                    SelectedScan.UpdateScanEventNames();
                }
            }
            else if (SelectedScan.WhenScanned != null)
            {
                SelectedScan.WhenScanned = DateTimeOffset.Now;
            }

            refreshUI();
        }

        private void onBackCommand()
        {
            onCancel();
        }

        private async Task onDisappearCommand()
        {
        }

        private async Task onInformationClick()
        {
            List<IKeyValue> Scenarios = new List<IKeyValue>();
            var otherScannedBarcodes = Barcodes.Where(barco => ScannedBarcodes.FirstOrDefault(scanbar => scanbar.Barcode == barco.Barcode) == null);
            otherScannedBarcodes.ForEach(usb =>
            {
                Scenarios.Add(new KeyValueApp()
                {
                    Key = usb.Barcode,
                    Value = usb.OrderNumber
                });
            });

            await _popupService.PushAsync(new HandlingUnitInfosPopup(this));
        }

        private void onCameraBarcodeScan()
        {
        }

        private async Task closePopupAndPage(bool pClosePage = true)
        {
            await _popupService.PopAsync();
            if (pClosePage == true)
            {
                await storeScanEvent(EScanEventStatus.Draft);

                await _navigationService.GoBack();
            }
        }

        private async Task onOrderHuQuestion(bool pAnswerYesNo)
        {
            if (_questionPopupWrapper != null && _questionPopupWrapper.DoNotAskAgain == true)
            {
                _doNotAskHUOtherOrder = true;
                _doNotAskHUOtherOrderAnswerValue = pAnswerYesNo;
            }
            _questionPopupWrapper = null;

            await onScanQuestionResult(pAnswerYesNo);
        }

        private async Task onUnkownHuQuestion(bool pAnswerYesNo)
        {
            if (_questionPopupWrapper != null && _questionPopupWrapper.DoNotAskAgain == true)
            {
                _doNotAskHUUnkown = true;
                _doNotAskHUUnkownAnswerValue = pAnswerYesNo;
            }
            _questionPopupWrapper = null;

            await onScanQuestionResult(pAnswerYesNo);
        }

        private async Task onScanQuestionResult(bool pAnswerYesNo)
        {
            if (_scanQuestionSkipPop)
                _scanQuestionSkipPop = false;
            else
                await _popupService.PopAsync();
            try
            {
                if (pAnswerYesNo == true)
                {
                    var husa = new HandlingUnitScanApp
                    {
                        Barcode = PreviousBarcode,
                        MissionId = _consumerService.SelectedMission.Id,
                        OrderId = _FoundOrder.Id,
                        OrderNumber = _FoundOrder.Number,
                        AddedOnFly = true,
                        WhenScanned = DateTimeOffset.Now
                    };
                    SelectedScan = husa;
                    Barcodes.Add(husa);
                    refreshUI();
                }
            }
            finally //to avoid crash when closing remove
            {
                _FoundOrder = null;
            }
        }

        private async Task onEventExistsQuestion(bool pAnswerYesNo)
        {
            await _popupService.PopAsync();
            try
            {
                if (pAnswerYesNo == true)
                {
                    _FoundHandlingUnitEvent.EventDate = DateTimeOffset.Now;
                }
            }
            finally //to avoid crash when closing remove
            {
                _FoundHandlingUnitEvent = null;
            }
        }

        #endregion

        #region Procected methods

        private void refreshScanned()
        {
#if DEBUG
            XDebug.WriteLine("refreshMissionsUi()");
#endif
            var selectedHUSA = Barcodes?.OrderBy(hu => hu.IsFlashed)
                                        .ThenBy(hu => hu.Barcode)
                                        .ToList();

            ScannedBarcodes.Clear();
            selectedHUSA.ForEach(u => ScannedBarcodes.Add(u));
            OnPropertyChanged(nameof(ScannedBarcodes));
        }

        private void refreshUI()
        {
            refreshScanned();

            OnPropertyChanged(nameof(ScannedBarcode));
            OnPropertyChanged(nameof(ScannedWithEvent));
            OnPropertyChanged(nameof(ScanInfoLabel));
        }

        private void scannerService_DataRead(string message)
        {
            readData(message);
        }

        private void scannerService_StatusChanged(string message)
        {
        }

        private async void readData(string message = null, bool isFromCommand = false)
        {
            if (isFromCommand)
            {
                _scannerService.SkipNext();
            }
            if (message != null)
            {
                Barcode = message;
            }
            await onBarcodeScan();
        }
        #endregion
    }
}
