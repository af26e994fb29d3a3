/*
 * Lists only finished missions by reusing the missions list view model. CanMissionBeDisplayed
 * filters on the Finished status, and each cell is built with its start and end event buttons
 * hidden. Search is hidden and cleared on each appearance before the base refresh runs, and the
 * missions command navigates back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Pages;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Settings.Templates;

namespace DorvaLin.App.ViewModels
{
  public class MissionsHistoryViewModel: MissionsViewModel
  {
    /// <summary>
    /// Each read creates a new command. Its only action is going back, and the command does not
    /// await it.
    /// </summary>
    public ICommand OnMissionsCommand => new Command(() => { openMissionHistory(); });
    public MissionsHistoryViewModel(IMobileConsumerService mobileDataService, INavigationService navigationService,
                            IMissionDataTemplateService missionDataTemplateService, IGpsService gpsService, IMobileDatabaseService databaseService,
                            IPopupService popupService, IExternalService externalService)
      :base(mobileDataService, navigationService, missionDataTemplateService, gpsService, databaseService, popupService, externalService)
    {
    }

    public override void OnPageAppearing()
    {
      IsSearchVisible = false;
      SearchText = string.Empty;
      // Search state is reset before the base call, so the base appearance logic runs with an
      // empty search text.
      base.OnPageAppearing();
    }
    protected override bool CanMissionBeDisplayed(MissionApp missionApp, List<MissionEventApp> lstMissEvents)
    {
      return missionApp.Status == EMissionStatus.Finished;
    }
    protected override MissionViewCell? GetNewMissionViewCell(DisplayTemplate selectedTemplate, IMission mission, ITrip trip, ITransportationOrder order)
    {
      // Cells are built with start and end events disabled, so history entries offer no event
      // actions.
      return new MissionViewCell(selectedTemplate, mission, trip, order) { CanSeeStartEvent = false, CanSeeEndEvent = false };
    }
    private async void openMissionHistory()
    {
      await _navigationService.GoBack();
    }
  }
}
