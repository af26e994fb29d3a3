/*
 * Shared base for list-selection popups, holding the view model and the search, refresh and list
 * controls that subclasses create.
 */
using DorvaLin.Pages.Base;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Pages.Popups
{
    public abstract class SelectionPopupBase : PopupPageBase
    {
        protected ListSelectionViewModel ViewModel;

        protected SearchBar _search;

        protected Button _refreshButton;

        protected ListView _list;

        /// <summary>
        /// Reloads the content with an empty filter only when the search text becomes empty. Other
        /// text changes are ignored here, and a null view model makes this a no-op.
        /// </summary>
        protected void onTextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue == string.Empty)
            {
                ViewModel?.LoadContent("");
            }
        }
    }
}
