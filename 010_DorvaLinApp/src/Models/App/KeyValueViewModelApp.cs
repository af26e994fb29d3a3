/*
 * Key/value pair that also carries a base view model.
 */
using DorvaLin.App.Pages.Base;

namespace DorvaLin.App.Models.App
{
    public class KeyValueViewModelApp : KeyValueApp
    {
        public BaseViewModel ViewModel { get; set; }
    }
}
