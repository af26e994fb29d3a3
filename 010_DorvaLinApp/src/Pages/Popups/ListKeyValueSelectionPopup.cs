/*
 * Reuses the generic list selection popup with KeyValueHorizontalViewCell as its row cell, so
 * key/value items display through that cell.
 */
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Templates;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Resources;

namespace DorvaLin.App.Pages.Popups
{
    public class ListKeyValueSelectionPopup : ListSelectionPopup<KeyValueHorizontalViewCell>
    {
        /// <summary>
        /// Every argument passes unchanged to the base constructor, and the class adds no behaviour
        /// of its own.
        /// </summary>
        public ListKeyValueSelectionPopup(BaseViewModel viewModel, System.Windows.Input.ICommand SelectCommand, List<IKeyValue> dataSource, string title = null, IKeyValue Selected = null, bool canBeNull = false) :
            base(viewModel, SelectCommand, dataSource, title, Selected, canBeNull)
        {

        }

    }
}
