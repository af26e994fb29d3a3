/*
 * Offers the generic list selection popup with ValueHorizontalViewCell rows, taking a plain list
 * of key/value items.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.ViewCells;

namespace DorvaLin.App.Pages.Popups;

public class ListValueSelectionPopup : ListSelectionPopup<ValueHorizontalViewCell>
{
	/// <summary>
	/// Passes everything through to the list-based base constructor unchanged.
	/// </summary>
	public ListValueSelectionPopup(BaseViewModel viewModel, ICommand SelectCommand, List<IKeyValue> dataSource, string title = null, IKeyValue Selected = null, bool canBeNull = false) :
		base(viewModel, SelectCommand, dataSource, title, Selected, canBeNull)
	{
	}
}
