/*
 * Empty view model for a development page, with only a parameterless constructor deferring to
 * BaseViewModel's parameterless base.
 */
using Microsoft.Maui.Controls;
using Mopups.Services;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.ViewModels
{
    public class DevViewModel : BaseViewModel
    {
        #region constructor
        public DevViewModel() : base() { }
        #endregion
    }
}
