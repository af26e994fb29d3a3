/*
 * Drives the detail screen of the selected mission. Toolbar and tab actions open GPS navigation,
 * call or text the mission contact, show the security documents of the order's third parties, or
 * open Ecmr documents through the drive service. All state is read from the consumer service's
 * selected mission, transportation order and trip, so these must be set before the page is used.
 * onTabAction dispatches on an action id and turns any exception into an error popup, while list
 * popups call back through the selection commands. Documents are read from the local database
 * first and downloaded per third party only when the counts differ, then written to app storage
 * and opened with the system launcher.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Mopups.Pages;
using Newtonsoft.Json;
using DorvaLin.Models.Interfaces;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Models.Enums;
using System.Linq;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.App.Models.Entities;
using DorvaLin.Models.Metiers;
using DorvaLin.App.Models.Events;
using DorvaLin.App.Models.Templates;
using PushNotification.Service.Models;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using DorvaLin.Models.Settings;
using DorvaLin.App.Resources;
using Microsoft.Maui.Storage;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Metiers.Referentiels;
using System.IO;

namespace DorvaLin.App.ViewModels
{
  public class MissionDetailViewModel: MissionBaseViewModel
  {
    /// <summary>
    /// Drive service for Ecmr documents. Its provider name selects which external credential is
    /// used, and success and error handlers are attached to it for each document request.
    /// </summary>
    private IZaldaZaDriveService _ecmrService;
    
    #region Properties
    public bool HasDocument { get; set; }
    /// <summary>
    /// Multi-select mode is on whenever the consumer service holds a non-null SelectedMissions
    /// collection, even an empty one.
    /// </summary>
    public bool IsMultiSelectMode { get { return _consumerService.SelectedMissions != null; } }
    /// <summary>
    /// Start events are hidden in multi-select mode, for finished missions, and when the
    /// configuration sets CanSeeStartEvent to false. A missing setting counts as true, and the cast
    /// requires UserConfiguration to be a Settings.Configuration.
    /// </summary>
    public bool CanSeeStartEvent => !IsMultiSelectMode && ((DorvaLin.Models.Settings.Configuration)_consumerService.UserConfiguration).CanSeeStartEvent.GetValueOrDefault(true) && Status != EMissionStatus.Finished;
    public bool CanSeeStopEvent => !IsMultiSelectMode && Status != EMissionStatus.Finished;
    public bool CanSeeAllEvent => Status != EMissionStatus.Finished;
    public bool HasHazardous { get; set; } = true;
    public bool HasMemo { get; set; } = true;
    /// <summary>
    /// These are expression-bodied, so every read reflects whatever the consumer service currently
    /// holds rather than a snapshot.
    /// </summary>
    public EMissionStatus Status => _consumerService.SelectedMission.Status;
    public IMission CurrentMission => _consumerService.SelectedMission;
    public TransportationOrderApp CurrentTransportationOrder => _consumerService.SelectedTransportationOrder;
    public TripApp CurrentTrip => _consumerService.SelectedTrip;
    /// <summary>
    /// Each read of these properties builds a new Command. The toolbar command reuses the tab
    /// dispatcher with the "ToolbarItems" id, which matches no case and so reaches the default
    /// branch.
    /// </summary>
    public ICommand OnEventActionCommand => new Command(async () => await onTabAction("ToolbarItems"));
    public ICommand OnTabActionCommand => new Command<string>(async (x) => await onTabAction(x));
    /// <summary>
    /// The phone and SMS selection commands receive the chosen KeyValueApp and dial its Value.
    /// </summary>
    public ICommand OnPhoneNumberSelectCommand => new Command<KeyValueApp>(async (x) => await smsPhoneDial("PHONE", x.Value));
    public ICommand OnSmsNumberSelectCommand => new Command<KeyValueApp>(async (x) => await smsPhoneDial("SMS", x.Value));
    public ICommand DocumentSelectCommand => new Command<KeyObjectValueApp>(async (x) => await onListDocumentSelected(x));
    public ICommand OnEcmrSelectCommand => new Command<KeyValueApp>(async (x) => await onSelectPickerResult(x));
    public List<TemplatedText> TemplatedTexts = new List<TemplatedText>();
    #endregion
    #region Constructor
    public MissionDetailViewModel() : base() { }
    /// <summary>
    /// The shared services go to the base class, and only the drive service is kept here.
    /// </summary>
    public MissionDetailViewModel(IMobileConsumerService mobileDataService, INavigationService navigationService, IMobileDatabaseService databaseService, IExternalService externalService, IPopupService popupService, IZaldaZaDriveService EcmrService) : base(mobileDataService, navigationService ,databaseService , externalService, popupService)
    {
      _ecmrService = EcmrService;
    }
    #endregion
    #region protected methods
    /// <summary>
    /// Recomputes HasDocument each time the page appears. It becomes true when the order's client,
    /// any load's third party or any delivery's third party lists at least one security document
    /// id. HasDocument is a plain auto-property, so the explicit OnPropertyChanged is what
    /// refreshes bindings.
    /// </summary>
    public override void OnPageAppearing()
    {
      base.OnPageAppearing();

      if (_consumerService.SelectedTransportationOrder != null)
      {
        // A null client, id list, Loads or Deliveries collection counts as having no documents,
        // because `?.Count > 0` is false when the count is null.
        if (_consumerService.SelectedTransportationOrder.Client?.SecurityDocumentIds?.Count > 0 ||
          (_consumerService.SelectedTransportationOrder.Loads != null && _consumerService.SelectedTransportationOrder.Loads.Any(load => load.ThirdParty?.SecurityDocumentIds?.Count > 0)) ||
          (_consumerService.SelectedTransportationOrder.Deliveries != null && _consumerService.SelectedTransportationOrder.Deliveries.Any(delivery => delivery.ThirdParty?.SecurityDocumentIds?.Count > 0)))
        {
          HasDocument = true;
        }
        else
        {
          HasDocument = false;
        }
      }
      else
      {
        HasDocument = false;
      }
      OnPropertyChanged("HasDocument");
    }
    /// <summary>
    /// Runs one tab action chosen by id. Any exception from a branch, including null references on
    /// the selected mission or order, is caught and shown in an error popup with its message.
    /// </summary>
    private async Task onTabAction(string actionId)
    {
      try
      {
        switch (actionId)
        {
          case "GPS":
          {
            // Coordinates and name are read directly from the mission address, so a null Address
            // throws into the catch below.
            await _externalService.GPSLocation(_consumerService.SelectedMission.Address.Latitude, _consumerService.SelectedMission.Address.Longitude, _consumerService.SelectedMission.Address.AddressName);
            break;
          }
          case "SMS":
          {
            await smsPhoneAction(actionId, App.GetStringResource("PhonePopup_Message_Label"), OnSmsNumberSelectCommand);
            break;
          }
          case "PHONE":
          {
            await smsPhoneAction(actionId, App.GetStringResource("PhonePopup_Call_Label"), OnPhoneNumberSelectCommand);
            break;
          }
          case "CONTACT":
          {
            // CONTACT opens a popup of dial-capable cells whenever at least one number exists.
            // PHONE dials directly when only one number is present.
            await smsCallPhoneAction(actionId, App.GetStringResource("PhonePopup_Call_Label"), OnPhoneNumberSelectCommand);
            break;
          }
          case "DOCUMENTS":
          {
            await documentAction();
            break;
          }
          case "ECMR":
          {
            await ecmrAction();
            break;
          }
          default:
          {
            await _popupService.PushAsync(new MessagePopup(this, "onTabAction", "default-Called " + actionId), true);
            break;
          }
        }
      }
      catch (Exception e)
      {
        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("MissionDetail_Action_Error_Title"), e.Message ?? ""), true);
      }
    }
    /// <summary>
    /// Chooses the cell phone number, or the landline when the cell number is empty. Only when both
    /// exist does the user pick from a popup, whose command later calls smsPhoneDial. With one
    /// number it dials directly, and with none it shows the no-number message. Example: cell empty
    /// and phone "0102" dials "0102" at once.
    /// </summary>
    private async Task smsPhoneAction(string actionId, string headerTitle, ICommand numberSelectionActionCommand)
    {
      var number = _consumerService.SelectedMission.Contact?.CellPhoneNumber;
      if (string.IsNullOrEmpty(number))
        number = _consumerService.SelectedMission.Contact?.PhoneNumber;
      if (!string.IsNullOrEmpty(_consumerService.SelectedMission.Contact?.CellPhoneNumber) && !string.IsNullOrEmpty(_consumerService.SelectedMission.Contact?.PhoneNumber))
      {
        var datasource = new DatasourceApp() {ListKeyVal = [new KeyValueApp() {Key = App.GetStringResource("PhonePopup_PhoneNumber_Label"), Value = _consumerService.SelectedMission.Contact.PhoneNumber},
          new KeyValueApp() {Key = App.GetStringResource("PhonePopup_CellPhoneNumber_Label"), Value = _consumerService.SelectedMission.Contact.CellPhoneNumber}]};
        // headerTitle acts as a format string, with the contact name passed as its first argument.
        string htitle = string.Format(headerTitle, _consumerService.SelectedMission.Contact.Name);
        ListSelectionPopup<KeyValueVerticalViewCell> popup = new ListSelectionPopup<KeyValueVerticalViewCell>(this, numberSelectionActionCommand, datasource, htitle, null, false, null, 1d);
        await _popupService.PushAsync(popup, true);
      }
      else if (!string.IsNullOrEmpty(number))
      {
        await smsPhoneDial(actionId, number);
      }
      else
      {
        await _popupService.PushAsync(new MessagePopup(this, null, App.GetStringResource("MissionDetailPage_Phone_NoAvail_Label")), true);
      }
    }
    /// <summary>
    /// Shows the popup when at least one number exists and lists both entries, an empty one
    /// included, with this view model attached to each item. The popup is given no selection
    /// command.
    /// </summary>
    private async Task smsCallPhoneAction(string actionId, string headerTitle, ICommand numberSelectionActionCommand)
    {
      var number = _consumerService.SelectedMission.Contact?.CellPhoneNumber;
      if (string.IsNullOrEmpty(number))
        number = _consumerService.SelectedMission.Contact?.PhoneNumber;
      if (!string.IsNullOrEmpty(_consumerService.SelectedMission.Contact?.CellPhoneNumber) || !string.IsNullOrEmpty(_consumerService.SelectedMission.Contact?.PhoneNumber))
      {
        var datasource = new DatasourceApp() { ListKeyVal = [new KeyValueViewModelApp() {ViewModel = this, Key = App.GetStringResource("PhonePopup_PhoneNumber_Label"), Value = _consumerService.SelectedMission.Contact.PhoneNumber},
          new KeyValueViewModelApp() {ViewModel = this, Key = App.GetStringResource("PhonePopup_CellPhoneNumber_Label"), Value = _consumerService.SelectedMission.Contact.CellPhoneNumber}]};
        string htitle = string.Format(headerTitle, _consumerService.SelectedMission.Contact.Name);
        ListSelectionPopup<KeyValueVerticalPhoneDialViewCell> popup = new ListSelectionPopup<KeyValueVerticalPhoneDialViewCell>(this, null, datasource, htitle, null, false, null, 2d);
        await _popupService.PushAsync(popup, true);
      }
      else
      {
        await _popupService.PushAsync(new MessagePopup(this, null, App.GetStringResource("MissionDetailPage_Phone_NoAvail_Label")), true);
      }
    }
    /// <summary>
    /// Closes every open popup first, the number list included. It then calls the number for
    /// "PHONE" and uses SmsMessage with an empty body for any other id. Any failure is reported
    /// with the generic no-number message instead of the exception text.
    /// </summary>
    private async Task smsPhoneDial(string actionId, string numberToDial)
    {
      await _popupService.PopAllAsync(true);
      try
      {
        if (actionId == "PHONE")
          await _externalService.PhoneCall(numberToDial, "FR");
        else
          await _externalService.SmsMessage(numberToDial, "FR", "");
      }
      catch (Exception)
      {
        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("MissionDetail_Action_Error_Title"), App.GetStringResource("MissionDetailPage_Phone_NoAvail_Label")), true);
      }
    }
    /// <summary>
    /// Collects the order step pairs that have an external identifier and whose load or delivery
    /// step is the selected mission's step, and labels each with its load and unload addresses. If
    /// the load step is not found, dereferencing it throws and onTabAction shows an error popup. A
    /// missing delivery only leaves the unload part blank.
    /// </summary>
    private async Task ecmrAction()
    {
      string ecmrLabel;
      var isEcmrValid = true;
      var lstKvp = new List<IKeyValue>();
      _consumerService.SelectedTransportationOrder.OrderStepPairs.ForEach(osp =>
      {
        if (osp.ExternalIdentifier != null)
        {
          if (osp.LoadOrderStepId == _consumerService.SelectedMission.OrderStepId || osp.DeliveryOrderStepId == _consumerService.SelectedMission.OrderStepId)
          {
            var load = _consumerService.SelectedTransportationOrder.Loads.FirstOrDefault(load => load.Id == osp.LoadOrderStepId);
            var deliv = _consumerService.SelectedTransportationOrder.Deliveries.FirstOrDefault(deliv => deliv.Id == osp.DeliveryOrderStepId);
            ecmrLabel = $"{App.GetStringResource("MissionDetail_Ecmr_Popup_Load")}:{load.Address.AddressName} {load.Address.Zipcode} {load.Address.Town}";
            ecmrLabel += $"\r\n{App.GetStringResource("MissionDetail_Ecmr_Popup_Unload")}:{deliv?.Address.AddressName} {deliv?.Address.Zipcode} {deliv?.Address.Town}";
            lstKvp.Add(new KeyValueApp() { Key = osp.ExternalIdentifier, Value = ecmrLabel });
          }
        }
      });
      // One match opens its PDF directly, and several open a picker bound to OnEcmrSelectCommand.
      // For example, two matching pairs give a Count of 2, so the picker is shown. No match falls
      // through to the no-Ecmr message.
      if (lstKvp.Count == 1 && lstKvp[0].Key != null)
      {
        await ecmrShowDocumentPdf(lstKvp[0].Key);
      }
      else if (lstKvp.Count >= 1)
      {
        var popup = new ListSelectionPopup<KeyValueVerticalViewCell>(this, OnEcmrSelectCommand, lstKvp, App.GetStringResource("MissionDetail_Ecmr_Popup_Select"), null, false, null, 1.5);
        await _popupService.PushAsync(popup, true);
      }
      else
      {
        isEcmrValid = false;
      }
      if (!isEcmrValid)
        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("MissionDetail_Ecmr_None_MessageTitle"), App.GetStringResource("MissionDetail_Ecmr_None_MessageBody")), true);
    }
    /// <summary>
    /// Gathers security document ids from the order's client and from the load and delivery third
    /// parties whose id equals the mission's order step. dico keeps the first source label for each
    /// id, checked in the order client, load, delivery. Load and delivery ids are deduplicated,
    /// while client ids are added as they are.
    /// </summary>
    private async Task documentAction()
    {
      var lstThirdParty = new List<ThirdPartyApp>();
      var lstCodesDocs = new List<string>();
      var dico = new Dictionary<string, string>();

      // Definition de la liste des Id de documents securitaires
      if (_consumerService.SelectedTransportationOrder.Client != null)
      {
        lstThirdParty.Add(_consumerService.SelectedTransportationOrder.Client as ThirdPartyApp);
        if (_consumerService.SelectedTransportationOrder.Client?.SecurityDocumentIds != null)
        {
          lstCodesDocs.AddRange(_consumerService.SelectedTransportationOrder.Client.SecurityDocumentIds);
          _consumerService.SelectedTransportationOrder.Client.SecurityDocumentIds.ForEach(sdId =>
          {
            if (!dico.Keys.Contains(sdId))
              dico.Add(sdId, App.GetStringResource("ThirdParty_Type_Client"));
          });
        }
      }
      // The mission's OrderStepId is looked up in both the Loads and Deliveries lists. Each list
      // contributes only if it holds that id.
      var load = _consumerService.SelectedTransportationOrder.Loads.FirstOrDefault(ld => ld.Id == _consumerService.SelectedMission.OrderStepId)?.ThirdParty;
      if (load != null)
      {
        lstThirdParty.Add(load as ThirdPartyApp);
        if (load.SecurityDocumentIds != null)
        {
          load.SecurityDocumentIds.ForEach(sdId =>
          {
            if (!lstCodesDocs.Contains(sdId))
              lstCodesDocs.Add(sdId);
            if (!dico.Keys.Contains(sdId))
              dico.Add(sdId, App.GetStringResource("ThirdParty_Type_Load"));
          });
        }
      }
      var delivery = _consumerService.SelectedTransportationOrder.Deliveries.FirstOrDefault(deliv => deliv.Id == _consumerService.SelectedMission.OrderStepId)?.ThirdParty;
      if (delivery != null)
      {
        lstThirdParty.Add(delivery as ThirdPartyApp);
        if (delivery.SecurityDocumentIds != null)
        {
          delivery.SecurityDocumentIds.ForEach(sdId =>
          {
            if (!lstCodesDocs.Contains(sdId))
              lstCodesDocs.Add(sdId);
            if (!dico.Keys.Contains(sdId))
              dico.Add(sdId, App.GetStringResource("ThirdParty_Type_Delivery"));
          });
        }
      }

      // Téléchargement des documents
      var docThirdParties = await _databaseService.GetDocuments(_consumerService.UserConfiguration, "ThirdParty", lstCodesDocs);
      // A download starts when the database count differs from the number of requested ids, for
      // example 3 ids with 2 cached. With no ids at all, the method returns without any message.
      if (docThirdParties.Count == 0 || (docThirdParties.Count > 0 && docThirdParties.Count != lstCodesDocs.Count))
      {
        if (lstCodesDocs.Count > 0)
        {
          foreach (var tp in lstThirdParty)
          {
            if (tp.SecurityDocumentIds != null)
            {
              try
              {
                // A loading popup covers each third party's fetch, and finally pops all popups
                // whether or not the fetch succeeded. Failures are swallowed, so the remaining
                // third parties are still tried.
                await _popupService.PushAsync(new LoadingPopup(), true);
                await _consumerService.GetDocuments(tp);
              }
              catch (Exception)
              {
                await _popupService.PopAllAsync(true);
              }
              finally
              {
                await _popupService.PopAllAsync(true);
              }
            }
          }
          // The documents are read back from the database after the downloads rather than taken
          // from the fetch calls.
          docThirdParties = await _databaseService.GetDocuments(_consumerService.UserConfiguration, "ThirdParty", lstCodesDocs);
        }
        else return;
      }
      if (docThirdParties.Count > 0)
      {
        if (docThirdParties.Count == 1)
          await onDocumentSelected(docThirdParties[0]);
        else
        {
          var datasource = new DatasourceApp() {ListKeyVal = new List<IKeyValue>()};
          // Each entry shows the source label as Value and the file name as Header. dico[doc.Id]
          // throws if the database returns an id that was not requested.
          docThirdParties.ForEach(doc => datasource.ListKeyVal.Add(new KeyObjectValueApp() { Key = doc.Id, Value = dico[doc.Id], Source = doc, Header = doc.FileName }));
          ListSelectionPopup<KeyValueDocumentViewCell> popup = new ListSelectionPopup<KeyValueDocumentViewCell>(this, DocumentSelectCommand, datasource, App.GetStringResource("MissionDetailPage_Popup_SecurityDocument_Title"), null, false, null, 1d);
          await _popupService.PushAsync(popup, true);
        }
      }
    }
    /// <summary>
    /// Returns true once any configured event fits both the given state type and the mission's
    /// type. A null MissionStateTypes or MissionTypes list places no restriction. A non-null list,
    /// even an empty one, must contain the value.
    /// </summary>
    private bool hasMissionMobileEvents(EMissionEventStateType eventType)
    {
      var hasMissionALeastOneMobEvent = false;
      ((DorvaLin.Models.Settings.Configuration)_consumerService.UserConfiguration).Events.ForEach(evt =>
      {
        // ForEach cannot break, so this return skips the remaining events after a match.
        if (hasMissionALeastOneMobEvent) return;

        var mobEventHasEventStatus = true;
        var mobEventHasMissionTypes = true;
        if (evt.MissionStateTypes?.Count >= 0 && !evt.MissionStateTypes.Contains(eventType))
          mobEventHasEventStatus = false;
        if (evt.MissionTypes?.Count >= 0 && !evt.MissionTypes.Contains(_consumerService.SelectedMission.Type))
          mobEventHasMissionTypes = false;
        if (mobEventHasMissionTypes && mobEventHasEventStatus)
          hasMissionALeastOneMobEvent = true;
      });
      return hasMissionALeastOneMobEvent;
    }
    /// <summary>
    /// Closes the picker before opening the PDF. Errors, including any from the credential lookup,
    /// are shown with their message.
    /// </summary>
    private async Task onSelectPickerResult(KeyValueApp kvp)
    {
      await _popupService.PopAsync(true);
      try
      {
        await ecmrShowDocumentPdf(kvp?.Key);
      }
      catch (Exception e)
      {
        await _popupService.PushAsync(new MessagePopup(this, App.GetStringResource("MissionDetail_Action_Error_Title"), e.Message ?? ""), true);
      }
    }
    /// <summary>
    /// Finds the credential whose provider equals the drive service's provider name, and fetches
    /// the Ecmr settings once if none is cached. With a credential, the handlers are attached
    /// before the credentials are set and the document is requested. Without one, a fixed message
    /// popup is shown.
    /// </summary>
    private async Task ecmrShowDocumentPdf(string freightDocumentId)
    {
      var selectedExternalCredential = _consumerService.ExternalCredentials?.FirstOrDefault(ec => ec.Provider == _ecmrService.ExternalProviderName);
      if (selectedExternalCredential == null)
      {
        await _consumerService.EcmrGetSetting();
        selectedExternalCredential = _consumerService.ExternalCredentials?.FirstOrDefault(ec => ec.Provider == _ecmrService.ExternalProviderName);
      }
      if (selectedExternalCredential != null)
      {
        _ecmrService.AddEventHandlers(OnEcmrSuccess, OnEcmrError);
        _ecmrService.SetCredentials(selectedExternalCredential.Id, selectedExternalCredential.Password);
        _ecmrService.ShowDocumentPdf(freightDocumentId);
      }
      else
      {
        await _popupService.PushAsync(new MessagePopup(this, "Identifiant ZaldaZa manquant", "Les identifiants ZaldaZa n'ont pas été fourni par le TMS. Veuillez réessayer, ou configurer des identifiants"), true);
      }
    }
    /// <summary>
    /// Both handlers detach themselves on success and on error, so repeated requests do not stack
    /// subscriptions on the drive service.
    /// </summary>
    public void OnEcmrSuccess(object sender, EventArgs args)
    {
      _ecmrService.RemoveEventHandlers(OnEcmrSuccess, OnEcmrError);
    }
    public void OnEcmrError(object sender, EventArgs args)
    {
      _ecmrService.RemoveEventHandlers(OnEcmrSuccess, OnEcmrError);
      // args is cast with `as`, and onEcmrError reads the title and body from the resulting
      // EcmrEventArgs. The returned task is not awaited here.
      onEcmrError(args as EcmrEventArgs);
    }
    private async Task onEcmrError(EcmrEventArgs args)
    {
      // Pops the top popup before showing the drive service's error title and body.
      await _popupService.PopAsync(true);
      await _popupService.PushAsync(new MessagePopup(this, args.MessageTitle, args.MessageBody), true);
    }

    /// <summary>
    /// Overridden with an empty body, so nothing extra happens on this page when an event begins.
    /// </summary>
    protected override void onEventBegun(MissionViewCell mvc) { }
    #endregion
    #region private methods
    private async Task onListDocumentSelected(KeyObjectValueApp kova)
    {
      await onDocumentSelected(kova.Source as DocumentMedia);
    }
    /// <summary>
    /// Sets LastAccess and saves the document to the ThirdParty store. It then writes the bytes to
    /// the local application data folder under the file's own name with a lower-cased extension,
    /// overwriting any file of the same name, and opens it with the launcher. Example:
    /// "docs/Plan.PDF" becomes "Plan.pdf".
    /// </summary>
    private async Task onDocumentSelected(DocumentMedia media)
    {
      media.LastAccess = DateTime.Now;
      await _databaseService.UpdateDocument(_consumerService.UserConfiguration, media, "ThirdParty", media.Id);
      var folderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      var splitted = Path.GetFileName(media.FileName).Split('.');
      splitted[splitted.Length - 1] = splitted[splitted.Length - 1].ToLower();
      var fileName = string.Join(".", splitted);
      string pathFileName = Path.Combine(folderPath, fileName);
      File.WriteAllBytes(pathFileName, media.Data);
      await Launcher.OpenAsync(new OpenFileRequest("Title", new ReadOnlyFile(pathFileName)));
    }
    #endregion
  }
}
