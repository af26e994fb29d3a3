using System.Runtime.CompilerServices;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Interfaces;
using DorvaLin.App.ViewModels.Missions;
using DorvaLin.App.ViewModels.Notifications;
using DorvaLin.App.ViewModels.Popins;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings;
using static DorvaLin.App.ViewModels.Missions.MissionMenuContextActionVM;

namespace DorvaLin.App.ViewModels
{
    /// <summary>
    /// Sections of the mission detail view; the numbers are fixed, so keep them when adding
    /// sections.
    /// </summary>
    public enum EMissionDetailContent
    {
        General = 0,
        Articles = 1,
        Hazardous = 2,
        Memo = 3
    }
}
