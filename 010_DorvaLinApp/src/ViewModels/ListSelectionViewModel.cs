/*
 * Backs a searchable pick-list popup that filters a datasource's key/value pairs by a search text
 * and exposes the result as a new observable collection. The list height is set from the
 * datasource's total entry count. Busy state, the close command, and the consumer and popup
 * services are borrowed from the view model that opened it, so OriginViewModel must be set before
 * any of them is read. A refresh asks the consumer service to reload the datasource by name,
 * fetches it again and reapplies the current search.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;
using Mopups.Services;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Pages.Popups;
using DorvaLin.Models.Exceptions;
using DorvaLin.Utility;

namespace DorvaLin.App.ViewModels;

public class ListSelectionViewModel : BindableObject
{
    private string _nullValueLabel = "";

    private string _searchText = "";

    public BaseViewModel OriginViewModel { get; set; }
    /// <summary>
    /// There is no backing field here; the origin's flag is read, so changes are announced by
    /// raising OnPropertyChanged(nameof(IsBusy)) by hand after setting the origin's value.
    /// </summary>
    public bool IsBusy => OriginViewModel.IsBusy;

    private int _preferedHeight = 100;
    private double _rowHeightMultiplier = 1;

    /// <summary>
    /// Working buffer refilled on each LoadContent; FilteredList is rebuilt from it rather than
    /// edited in place.
    /// </summary>
    protected List<IKeyValue> _filteredList = new List<IKeyValue>();
    
    public ObservableCollection<IKeyValue> FilteredList { get; set; } = new ObservableCollection<IKeyValue>();

    public ICommand ClosePopupCommand => OriginViewModel.ClosePopupCommand;
    public ICommand OnSearchCommand => new Command(() => onSearch());
    public ICommand OnFieldPickRefreshCommandResult => new Command(() => onRefresh());

    public DatasourceApp DataSourceApp { get; set; }

    public string NullValueLabel
    {
        get { return _nullValueLabel; }
        set
        {
            _nullValueLabel = value;
            OnPropertyChanged(nameof(NullValueLabel));
        }
    }

    
    public string SearchText
    {
        get { return _searchText; }
        set
        {
            _searchText = value;
            OnPropertyChanged("SearchText");
        }
    }


    public int PreferedHeight
    {
        get { return _preferedHeight; }
        set
        {
            _preferedHeight = value;
            OnPropertyChanged(nameof(PreferedHeight));
        }
    }    
    public double RowHeightMultiplier
    {
        get { return _rowHeightMultiplier; }
        set
        {
            _rowHeightMultiplier = value;
            OnPropertyChanged(nameof(RowHeightMultiplier));
        }
    }


    public ListSelectionViewModel(BaseViewModel originViewModel)
    {
        OriginViewModel = originViewModel;
    }
    
    private void onSearch()
    {
        LoadContent(SearchText);
    }

    private async void onRefresh()
    {

       
        try
        {
            
            OriginViewModel.IsBusy = true;
            OnPropertyChanged(nameof(IsBusy));
            // The reload comes first and the re-fetch second. DataSourceApp is then replaced with
            // the fetched instance before filtering, so the list reflects the reloaded data.
            await OriginViewModel.ConsumerService.RefreshDatasourcePicker(DataSourceApp.Name);
            DataSourceApp = await OriginViewModel.ConsumerService.GetDatasourcePicker(DataSourceApp.Name);
            LoadContent(SearchText);
        }
        catch(SwaggerException ex)
        {
            // Only a SwaggerException with status 200 shows a message popup naming the datasource;
            // other status codes end here with no popup.
            if(ex.StatusCode == 200){
                await OriginViewModel.PopupService.PushAsync(
                    new MessagePopup(OriginViewModel, App.GetStringResource("Generic_Error_Label"), string.Format(App.GetStringResource("ListSelectionPopup_Swagger200_ErrorMessage"), DataSourceApp.Name)),true);
                
            }
            
        }
        catch(Exception ex)
        {
            
           
            XDebug.WriteLine("oopsie...."+ex.Message);
        }
        finally
        {
            // This runs after success and after either catch, so the origin's busy flag and its
            // notification are reset on every path.
            OriginViewModel.IsBusy = false;
            OnPropertyChanged(nameof(IsBusy));
        }
                   
    }

    public void LoadContent(string pcFilter = "")
    {
        _filteredList?.Clear();

        DataSourceApp?.ListKeyVal?.ForEach((kvp) =>
        {
            // A row matches when the filter is empty, or when its key or value contains the filter
            // ignoring case. For example, filter "ab" keeps key "XAB1" and value "cab". A null key
            // or value simply does not match.
            if (string.IsNullOrEmpty(pcFilter)
                || (!string.IsNullOrEmpty(pcFilter) &&
                    ((kvp.Key != null && kvp.Key.Contains(pcFilter, StringComparison.InvariantCultureIgnoreCase)) ||
                     (kvp.Value != null && kvp.Value.Contains(pcFilter, StringComparison.InvariantCultureIgnoreCase)))))
            {
                _filteredList.Add(kvp);
            }
        });
        
        // Because the collection instance is replaced, bindings update only through the
        // FilteredList notification below. IsEmpty is raised too, since it is computed from
        // FilteredList.
        FilteredList = new ObservableCollection<IKeyValue>(_filteredList);
        setPreferedHeight();
        OnPropertyChanged("FilteredList");
        OnPropertyChanged("IsEmpty");
    }

    public bool IsEmpty => FilteredList?.Count == 0;
        

    
    
    private void setPreferedHeight()
    {
        // Requires DataSourceApp and its ListKeyVal to be set. The thresholds use the whole
        // datasource count, not the filtered count: more than 10 entries gives 500, 3 to 10 gives
        // 200 and 0 to 2 gives 100, each scaled by RowHeightMultiplier. For example, 12 entries
        // with a multiplier of 1.5 gives 750.
        if (DataSourceApp.ListKeyVal.Count > 10)
        {
            PreferedHeight = (int)(500 * RowHeightMultiplier);
        }
        else if (DataSourceApp.ListKeyVal.Count > 2)
        {
            PreferedHeight = (int)(200 * RowHeightMultiplier);
        }
        else
        {
            PreferedHeight = (int)(100 * RowHeightMultiplier);
        }
        
    }
}
