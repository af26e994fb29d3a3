/*
 * Enumerates the content sections of a mission detail view, with explicit values 0 to 3 running
 * from General to Memo.
 */
using System.Runtime.CompilerServices;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.ViewModels
{
    public enum EMissionDetailContent
    {
        General = 0,
        Articles = 1,
        Hazardous = 2,
        Memo = 3
    }
}
