/*
 * Declares the holder of the current UserConfiguration together with the display templates for the
 * missions list and detail views. Templates are chosen by string keys through the Set methods.
 * UpdateSettings accepts either a UserConfiguration or a Configuration, and GetEventAutoCode
 * returns a string code for a given mission type.
 */
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Templates;

namespace DorvaLin.App.Services.Interfaces;

public interface IUserConfigurationService
{

    public UserConfiguration Configuration { get;  set; }
    /// <summary>
    /// Each template is exposed as a nullable name alongside a nullable template object, so callers
    /// must handle either one being null.
    /// </summary>
    public string? MissionsListModelName { get; }
    public DisplayTemplate? MissionsListModel { get; }
    public string? MissionsDetailModelName { get; }
    public DetailDisplayTemplate? MissionsDetailModel { get; }
    public string? MissionsDetailTemplateName { get; }
    public bool ApplyDefaultModels { get; set; }
    public bool RequestSendEventImmediate { get; set; }
    public bool CanSeeAlreadySentEvents{ get; set; }

    public void SetDefaultModels();
    public void SetMissionsListModel(string modelKey);
    public void SetMissionDetailModel(string modelKey);
    public void SetMissionDetailTemplate(string modelKey);
    public void SetEcmrCompatible();
    public void UpdateSettings(UserConfiguration newConfig);
    public void UpdateSettings(Configuration newConfig);
    
    public string GetEventAutoCode(EMissionType missionType);
}
