/*
 * Shows a popup that lists key/value items in a ListView, with rows built from the
 * TDataTemplateCellClass type, an optional search bar, a refresh button and a clear button, and
 * reports the user's choice by executing a command the caller supplies. Both constructors fill a
 * new ListSelectionViewModel with the data source and the row multiplier, then call
 * buildComponents. That method makes the view model the binding context and wires every control to
 * it. The view model holds the list state: FilteredList feeds the rows, IsBusy disables controls
 * and shows the spinner, IsEmpty shows the empty message, and PreferedHeight sizes the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DorvaLin.App.Controls;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ValueConverters;

namespace DorvaLin.App.Pages.Popups;

/// <summary>
/// TDataTemplateCellClass must be a ViewCell because it is passed to a DataTemplate as the row
/// template of the ListView.
/// </summary>
public class ListSelectionPopup<TDataTemplateCellClass> : SelectionPopupBase where TDataTemplateCellClass : ViewCell
{
	
	protected String NullValueLabel { get; set; }



    /// <summary>
    /// Wraps the plain list in a new DatasourceApp with only ListKeyVal set, so CanSeeFilter and
    /// CanRefresh keep DatasourceApp's defaults, and those decide whether the search bar and
    /// refresh button are built.
    /// </summary>
    public ListSelectionPopup(BaseViewModel viewModel,ICommand SelectCommand, List<IKeyValue> dataSource, string title=null, IKeyValue Selected = null, bool canBeNull = false, string canBeNullLabel = null, double rowMultiplier = 1)
	{

        ViewModel = new ListSelectionViewModel(viewModel);
        ViewModel.RowHeightMultiplier = rowMultiplier;
        ViewModel.DataSourceApp = new DatasourceApp() { ListKeyVal = dataSource };
        buildComponents(SelectCommand, title, Selected, canBeNull);
    }


    /// <summary>
    /// Takes a prepared DatasourceApp, whose CanSeeFilter and CanRefresh flags decide whether the
    /// search bar and refresh button exist, and hands canBeNullLabel to the view model, where it
    /// replaces the empty-list message.
    /// </summary>
    public ListSelectionPopup(BaseViewModel viewModel, ICommand selectCommand, DatasourceApp dataSourceApp, string title = null, IKeyValue Selected = null, bool canBeNull = false, string canBeNullLabel = null, double rowMultiplier = 1)
    {

        ViewModel = new ListSelectionViewModel(viewModel);
        ViewModel.RowHeightMultiplier = rowMultiplier;
        ViewModel.DataSourceApp = dataSourceApp;
        ViewModel.NullValueLabel = canBeNullLabel;
        buildComponents(selectCommand, title, Selected, canBeNull);
    }



    /// <summary>
    /// Declares four auto-height rows (title, search, list, buttons) and one star column;
    /// buildComponents places its controls by these row indexes, so reordering rows here means
    /// changing the InnerGrid.Add calls below.
    /// </summary>
    protected override void BuildComponents()
    {
        //Row definitions
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //title
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //search bar
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //list view
        InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //Bottom with the close button

        //Column definitions
        InnerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
    }

    /// <summary>
    /// Reads RowHeightMultiplier, DataSourceApp and NullValueLabel from the view model, so the
    /// constructors must set them before calling this.
    /// </summary>
    private void buildComponents(ICommand SelectCommand, string title, IKeyValue Selected,bool canBeNull)
    {
        this.BindingContext = ViewModel;

        if (!String.IsNullOrEmpty(title))
        {
            var titleLabel = new XLabel { StyleClass = new List<string> { "SelectionListTitleLabelStyle" }, Text = title ?? App.GetStringResource("ListSelectionPopup_Title_Label") };
            titleLabel.Text = title;
            // With no title, row 0 stays empty and, being auto height, takes no space.
            InnerGrid.Add(titleLabel, 0, 0);
        }

        //Building components
        _search = new SearchBar
        {
            Placeholder = App.GetStringResource("MissionsPage_Searchbar_PlaceHolder"),
            StyleClass = new List<string> { "DefaultSearchBarStyle" }
        };

        // A Binding with only a Source and no path binds the command object itself, so the search
        // bar runs the OnSearchCommand instance held at this moment.
        _search.SetBinding(SearchBar.SearchCommandProperty, new Binding { Source = ViewModel.OnSearchCommand });
        // Two-way, so typed text reaches SearchText; the path resolves against the BindingContext
        // set above.
        _search.SetBinding(SearchBar.TextProperty, new Binding(nameof(ViewModel.SearchText), BindingMode.TwoWay));
        _search.TextChanged += onTextChanged;
        _search.IsVisible = ViewModel.DataSourceApp.CanSeeFilter;

        _list = new ListView
        {
            StyleClass = new List<string> { "PopupSelectionListViewStyle" },
            SelectedItem = Selected,
            ItemTemplate = new DataTemplate(typeof(TDataTemplateCellClass)),
            BackgroundColor = Colors.White,
            RowHeight = 48,
            BindingContext = ViewModel
        };

        // Only multipliers above 1 enlarge the 48-unit rows, and the cast truncates: 1.5 gives 72,
        // 1.3 gives 62 (62.4 cut down), and 1 or less keeps 48.
        if (ViewModel.RowHeightMultiplier > 1)
        {
            _list.RowHeight = (Int32)(_list.RowHeight * ViewModel.RowHeightMultiplier);
        }
        // Requests the initial content with an empty search string before the list's bindings are
        // attached.
        ViewModel.LoadContent("");
        _list.SetBinding(ListView.ItemsSourceProperty, new Binding(nameof(ViewModel.FilteredList), BindingMode.Default));
        _list.SetBinding(ListView.HeightRequestProperty, new Binding(nameof(ViewModel.PreferedHeight), BindingMode.Default));
        // The inverting converter disables the list while IsBusy is true; the buttons below use
        // the same binding.
        _list.SetBinding(ListView.IsEnabledProperty, new Binding(nameof(ViewModel.IsBusy), BindingMode.Default, converter: new InverseBoolValueConverter()));
        if (SelectCommand != null)
        {
            // Every selection change runs SelectCommand with the chosen item; without a
            // SelectCommand, picking a row triggers nothing in this class.
            _list.ItemSelected += ((o, e) =>
            {
                SelectCommand.Execute(e.SelectedItem);
            });
        }
        // We have an empty label
        StackLayout emptyLabelStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        // The empty-message stack shares row 2 with the list and overlaps it, and its visibility
        // follows IsEmpty on the inherited binding context.
        emptyLabelStack.SetBinding(StackLayout.IsVisibleProperty, new Binding("IsEmpty", BindingMode.Default));
        XLabel emptyLabel = new XLabel
        {
            Text = App.GetStringResource("ListSelectionPopup_EmptyList_Label")
        };
        // A non-empty NullValueLabel replaces the default empty-list text; it is read once here,
        // so later changes to it don't reach the label.
        if (!String.IsNullOrEmpty(ViewModel.NullValueLabel)) {
            emptyLabel.Text = ViewModel.NullValueLabel;
        }        

        emptyLabelStack.Add(emptyLabel);

        //Bottom
        var bottomLayout = new Grid
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Margin = new Thickness(10)
        };
        // The star column gives the refresh button the left side, while the two auto columns keep
        // the clear and close buttons at the right edge.
        bottomLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        bottomLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        bottomLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
       

        // Refresh button
        if (ViewModel.DataSourceApp.CanRefresh)
        {
            _refreshButton = new Button
            {
                Text = App.GetStringResource("ListSelectionPopup_Refresh_Label"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                StyleClass = new List<string> { "PopupDialogButtonStyle" }
            };

            _refreshButton.SetBinding(Button.IsEnabledProperty, new Binding(nameof(ViewModel.IsBusy), BindingMode.Default, converter: new InverseBoolValueConverter()));


            // Like the search command, the refresh command is bound by source rather than by path,
            // and it runs with a null parameter.
            _refreshButton.SetBinding(Button.CommandProperty, new Binding { Source = ViewModel.OnFieldPickRefreshCommandResult });
            _refreshButton.CommandParameter = null;
            bottomLayout.Add(_refreshButton, 0, 0);
        }

        //Empty value
        if (canBeNull)
        {
            var button = new Button
            {
                Text = App.GetStringResource("ListSelectionPopup_Empty_Label"),
                HorizontalOptions = LayoutOptions.End,
                StyleClass = new List<string> { "PopupDialogButtonStyle" },
                Margin = new Thickness(2, 0)
            };

            button.SetBinding(Button.IsEnabledProperty, new Binding(nameof(ViewModel.IsBusy), BindingMode.Default, converter: new InverseBoolValueConverter()));
            // The clear button runs the same SelectCommand as row selection but with a null
            // parameter, which is how the caller is told the value was cleared; with no
            // SelectCommand the button has no command.
            button.SetBinding(Button.CommandProperty, new Binding { Source = SelectCommand });
            button.CommandParameter = null;
            bottomLayout.Add(button, 1, 0);
        }

        //Close button
        var closeButton = new Button
        {
            Text = App.GetStringResource("ButtonClose"),
            HorizontalOptions = LayoutOptions.End,
            StyleClass = new List<string> { "PopupDialogButtonStyle" },
            Margin = new Thickness(2, 0)
        };

        closeButton.SetBinding(Button.IsEnabledProperty, new Binding(nameof(ViewModel.IsBusy), BindingMode.Default, converter: new InverseBoolValueConverter()));
        // Close runs ClosePopupCommand, found by path on the view model, with the parameter false.
        closeButton.SetBinding(Button.CommandProperty, new Binding(nameof(ViewModel.ClosePopupCommand), BindingMode.Default));
        closeButton.CommandParameter = false;
        bottomLayout.Add(closeButton, 2, 0);



        // Busy Activity

        var activity = new ActivityIndicator();
        activity.HorizontalOptions = LayoutOptions.CenterAndExpand;
        activity.VerticalOptions = LayoutOptions.CenterAndExpand;

        // Layout

        activity.SetBinding(ActivityIndicator.IsVisibleProperty, new Binding("IsBusy", BindingMode.Default));
	    activity.IsRunning = true;
	    // The resource indexer throws if the key is missing, and the cast throws if the entry is
	    // not a Color.
	    activity.Color = (Color) Microsoft.Maui.Controls.Application.Current.Resources["DigitalEditionPrimary"] ;

        InnerGrid.Add(_search, 0, 1);
        InnerGrid.Add(_list, 0, 2);
        InnerGrid.Add(emptyLabelStack, 0, 2);
        InnerGrid.Add(bottomLayout, 0, 3);
        InnerGrid.SetBinding(Grid.IsEnabledProperty, new Binding { Source = (Boolean)(!ViewModel.IsBusy) });
        InnerGrid.Add(activity, 0, 1);
        // Added last, the spinner draws over the search bar and list in rows 1 and 2; IsRunning
        // stays true, and only the IsBusy visibility binding shows or hides it.
        Grid.SetRowSpan(activity, 2);

    }
}
