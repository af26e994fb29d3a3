/*
 * Holds the signed-in user's configuration and keeps per-user display choices in MAUI Preferences.
 * Each preference key joins the configuration's string form, the user code and a suffix, so
 * Configuration must be set before any property here is read. Template properties look up the
 * stored id in the configuration's template lists and fall back to the first entry. The three
 * boolean settings are read from Preferences once and then cached in fields. UpdateSettings
 * replaces or patches the configuration and then adds an E-Cmr item to memo pages.
 */
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Templates;

namespace DorvaLin.App.Services;

public class UserConfigurationService : IUserConfigurationService
{
    /// <summary>
    /// Null until the first read or write; after that the cached value is returned and Preferences
    /// is not read again for this instance.
    /// </summary>
    private bool? _applyDefaultModels;
    private bool? _requestSendEventImmediate;
    private bool? _canSeeAlreadySentEvent;

    private const string suffixMissionListDataModel = "ListModel";
    private const string suffixMissionDetailDataModel = "DetailModel";
    private const string suffixApplyDefaultModel = "ApplyDefaultModel";
    private const string suffixRequestSendEventImmediate = "RequestSendEventImmediate";
    private const string suffixCanSeeAlreadySentEvent = "CanSeeAlreadySentEvent";
    private const string suffixMissionDetailTemplate = "DetailTemplate";



    /// <summary>
    /// Template id that SetDefaultModels compares case-insensitively, through ToLower.
    /// </summary>
    private const string defaultIdName = "default";

    public UserConfiguration Configuration { get; set; } = null!;

    public string MissionsListModelName
    {
        get
        {
            // Returns an empty string when no list model was stored for this user.
            return Preferences.Get($"{Configuration}-{Configuration.User.Code}_{suffixMissionListDataModel}", "");
        }

    }

    public DisplayTemplate MissionsListModel
    {
        get
        {
            // A stored id that matches no template, including the empty default, falls back to the
            // first list template.
            DisplayTemplate tpl = Configuration.Templates
                .Find((DisplayTemplate tplt) => { return tplt.Id == MissionsListModelName; })!    ;
            if (tpl == null)
            {
                tpl = Configuration.Templates[0];
            }
            return (tpl);
        }

    }

    public string MissionsDetailModelName
    {
        get
        {
            return Preferences.Get($"{Configuration}-{Configuration.User.Code}_{suffixMissionDetailDataModel}", "");
        }

    }

    public DetailDisplayTemplate? MissionsDetailModel
    {
        get
        {
            DetailDisplayTemplate tpl = Configuration.DetailTemplates
                .Find((DetailDisplayTemplate tplt) => { return tplt.Id == MissionsDetailModelName; })!;
            // Unlike the list model, this checks the count first, so an empty detail list yields
            // null.
            if (tpl == null && Configuration.DetailTemplates.Count > 0)
            {
                tpl = Configuration.DetailTemplates[0];
            }
            return (tpl);
        }

    }


    public string MissionsDetailTemplateName
    {
        get
        {
            return Preferences.Get($"{Configuration}-{Configuration.User.Code}_{suffixMissionDetailTemplate}", "");
        }

    }

  


    public bool ApplyDefaultModels
    {
        get
        {
            if (!_applyDefaultModels.HasValue)
            {
                // Defaults to true when no value was stored for this user.
                _applyDefaultModels = Preferences.Get($"{Configuration}-{Configuration.User.Code}_{suffixApplyDefaultModel}", true);
            }
            return _applyDefaultModels.Value;
        }
        set
        {
            _applyDefaultModels = value;
            // The stored value and the cache are updated together, so the next get needs no
            // Preferences read.
            Preferences.Set($"{Configuration}-{Configuration.User.Code}_{suffixApplyDefaultModel}", _applyDefaultModels.Value);
        }
    }

    public bool RequestSendEventImmediate
    {
        get
        {
            if (!_requestSendEventImmediate.HasValue)
            {
                _requestSendEventImmediate = Preferences.Get($"{Configuration}-{Configuration.User.Code}_{suffixRequestSendEventImmediate}", true);
            }
            return _requestSendEventImmediate.Value;
        }
        set
        {
            _requestSendEventImmediate = value;
            Preferences.Set($"{Configuration}-{Configuration.User.Code}_{suffixRequestSendEventImmediate}", _requestSendEventImmediate.Value);
        }
    }

    public bool CanSeeAlreadySentEvents
    {
        get
        {
            if (!_canSeeAlreadySentEvent.HasValue)
            {
                // Defaults to false, unlike the other two flags.
                _canSeeAlreadySentEvent = Preferences.Get($"{Configuration}-{Configuration.User.Code}_{suffixCanSeeAlreadySentEvent}", false);
            }
            return _canSeeAlreadySentEvent.Value;
        }
        set
        {
            _canSeeAlreadySentEvent = value;
            Preferences.Set($"{Configuration}-{Configuration.User.Code}_{suffixCanSeeAlreadySentEvent}", _canSeeAlreadySentEvent.Value);
        }
    }

    /// <summary>
    /// Chooses the list and detail models stored for this user. The first template flagged
    /// IsDefault wins, then a template whose id is default in any letter case, then the empty
    /// string. For example, templates A, Default and B with only B flagged give B, and with none
    /// flagged they give Default.
    /// </summary>
    public void SetDefaultModels()
    {
        string defaultTaggedModelId = string.Empty;
        string defaultModelId = string.Empty;
        Configuration.Templates?.ForEach((oneTemplate) =>
        {
            if(oneTemplate.IsDefault.GetValueOrDefault() && (defaultTaggedModelId == string.Empty))
            {
                defaultTaggedModelId = oneTemplate.Id;
            }
            // If several ids match default ignoring case, the last one seen is kept.
            if (oneTemplate.Id.ToLower() == defaultIdName)
            {
                defaultModelId = oneTemplate.Id;
            }
        });
        if (defaultTaggedModelId == string.Empty)
        {
            defaultTaggedModelId = defaultModelId;
        }
        SetMissionsListModel(defaultTaggedModelId);
        // Reset so the detail pass looks for its own flagged template.
        defaultTaggedModelId = string.Empty;
        Configuration.DetailTemplates?.ForEach((oneTemplate) =>
        {
            if (oneTemplate.IsDefault.GetValueOrDefault() && (defaultTaggedModelId == string.Empty))
            {
                defaultTaggedModelId = oneTemplate.Id;
            }
            if (oneTemplate.Id.ToLower() == defaultIdName)
            {
                defaultModelId = oneTemplate.Id;
            }
        });
        if (defaultTaggedModelId == string.Empty)
        {
            defaultTaggedModelId = defaultModelId;
        }
        SetMissionDetailModel(defaultTaggedModelId);
    }

    public void SetMissionsListModel(string modelKey)
    {
        Preferences.Set($"{Configuration}-{Configuration.User.Code}_{suffixMissionListDataModel}", modelKey);
    }
    public void SetMissionDetailModel(string modelKey)
    {
        Preferences.Set($"{Configuration}-{Configuration.User.Code}_{suffixMissionDetailDataModel}", modelKey);
    }
    public void SetMissionDetailTemplate(string modelKey)
    {
        Preferences.Set($"{Configuration}-{Configuration.User.Code}_{suffixMissionDetailTemplate}", modelKey);
    }

    /// <summary>
    /// Adds an item rendered by Ecmr at the top of each detail container whose icon is memo. The
    /// Exists check stops repeated calls, one for each UpdateSettings, from adding the item twice.
    /// </summary>
    public void SetEcmrCompatible()
    {
        Configuration.DetailTemplates.ForEach(oneTemplate =>
        {
            oneTemplate.Containers.ForEach(oneContainerPage =>
            {
                if (oneContainerPage.Icon == "memo")
                {
                    if (!oneContainerPage.Items.Exists(ti => { return ti.Renderer == "Ecmr"; }))
                    {
                        oneContainerPage.Items.Insert(0, new TemplateItem() { Value = "E-Cmr", Renderer = "Ecmr" });
                    }
                }

            });
        });

    }

    /// <summary>
    /// Replaces the whole configuration, user included, which can change the preference keys used
    /// afterwards. The cached boolean flags keep their earlier values.
    /// </summary>
    public void UpdateSettings(UserConfiguration newConfig)
    {
        Configuration = newConfig;
        SetEcmrCompatible();
    }

    /// <summary>
    /// Copies the listed sections from the server settings onto the current configuration, which
    /// must already be set. The user and any fields not listed here stay unchanged.
    /// </summary>
    public void UpdateSettings(Configuration newConfig)
    {
        Configuration.CanSeeStartEvent = newConfig.CanSeeStartEvent;
        Configuration.MissionsSortPolicy = newConfig.MissionsSortPolicy;
        Configuration.DetailTemplates = newConfig.DetailTemplates;
        Configuration.Templates = newConfig.Templates;
        Configuration.Events = newConfig.Events;
        Configuration.EventFieldTemplates = newConfig.EventFieldTemplates;
        Configuration.ListRendererTemplates = newConfig.ListRendererTemplates;
        Configuration.Wrappings = newConfig.Wrappings;
        Configuration.Scenarios = newConfig.Scenarios;
        Configuration.ScanConfiguration = newConfig.ScanConfiguration;
        Configuration.ZaldaZaConfiguration = newConfig.ZaldaZaConfiguration;
        Configuration.PictureConfiguration = newConfig.PictureConfiguration;
        Configuration.EventAutoConfiguration = newConfig.EventAutoConfiguration;

        SetEcmrCompatible();

    }


    /// <summary>
    /// Returns the EventAutoConfiguration code that matches Charg, Decharg, StDep or StArr, and an
    /// empty string for any other mission type.
    /// </summary>
    public string GetEventAutoCode(EMissionType missionType)
    {
        string res = string.Empty;
        switch (missionType)
        {
            case EMissionType.Charg:
                res = Configuration.EventAutoConfiguration.EvtAutoChargement;
                break;
            case EMissionType.Decharg:
                res = Configuration.EventAutoConfiguration.EvtAutoDechargement;
                break;
            case EMissionType.StDep:
                res = Configuration.EventAutoConfiguration.EvtAutoDepartVoyage;
                break;
            case EMissionType.StArr:
                res = Configuration.EventAutoConfiguration.EvtAutoArriveeVoyage;
                break;
        }


        return res;
    }
}
