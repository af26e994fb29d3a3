/*
 * Wraps either a whole event or a single repeatable field for an event card. The field form lets
 * the user append copies of the field and remove the last copy. Appending builds a rendered entry
 * through the parent EventViewModel from the renderer template whose name matches the field's
 * Template. After any add or delete, every entry's title is renumbered. Listeners hear about
 * changes through OnAddRenderedField and OnRemoveRenderedField, and CanDelete is re-announced.
 * CanInsert is decided once, in the field constructor.
 */
using System.Windows.Input;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Extensions;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Utility;

namespace DorvaLin.App.ViewModels.Wrappers;

public class EventCardWrapperViewModel : BindableObject
{
    #region Properties

    /// <summary>
    /// Backing store for CanInsert. Only the field constructor sets it to true.
    /// </summary>
    private bool _canInsert = false;
    public EventCardWrapperViewModel ParentViewModel { get; set; }
    public string Title { get { return MobileEventField?.Title; } }
    /// <summary>
    /// Mirrors fieldDelete, which removes the last entry. This is true only when that last entry
    /// has IsAddedOnFly set, and false when there is no field or the list is empty.
    /// </summary>
    public bool CanDelete
    {
        get
        {
            if (MobileEventField != null)
                if (MobileEventField.RenderedFields?.Count > 0)
                    return MobileEventField.RenderedFields[MobileEventField.RenderedFields.Count - 1].IsAddedOnFly;
            return false;
        }
    }
    public bool CanInsert { get { return _canInsert; } set { _canInsert = value; OnPropertyChanged("CanInsert"); } }
    public EventViewModel ViewModel { get; set; }
    private MobileEventFieldTemplate _eventRenderer { get; set; }
    /// <summary>
    /// Finds the renderer whose Name equals the field's Template and caches it once found. A null
    /// result is searched for again on the next read. Both ViewModel and MobileEventField must be
    /// set before this is read.
    /// </summary>
    public MobileEventFieldTemplate EventRenderer { get { if (_eventRenderer == null) _eventRenderer = ViewModel.EventFieldRenderer.FirstOrDefault(efr => efr.Name == MobileEventField.Template); return _eventRenderer; } }

    public MobileEventFieldApp MobileEventField { get; protected set; }
    public List<MobileEventFieldApp> RenderedEventFieldsList { get; set; }
    /// <summary>
    /// Each read builds a new Command around the handler.
    /// </summary>
    public ICommand OnFieldAddCommand { get { return new Command(() => onFieldAdd()); } }
    public ICommand OnFieldDeleteCommand { get { return new Command(() => onFieldDelete()); } }
    #endregion


    #region Events
    /// <summary>
    /// Starting with an empty delegate means the events always have at least one handler.
    /// </summary>
    public event EventHandler OnAddRenderedField = delegate { };
    public event EventHandler OnRemoveRenderedField = delegate { };
    #endregion

    #region CTors

    /// <summary>
    /// Event-level form: MobileEventField stays null, so Title is null and both CanDelete and
    /// CanInsert stay false.
    /// </summary>
    public EventCardWrapperViewModel(MobileEventApp mobEvent, EventViewModel viewModel, EventCardWrapperViewModel parentViewModel = null)
    {
        ViewModel = viewModel;
        ParentViewModel = parentViewModel;
        RenderedEventFieldsList = mobEvent.AvailableFields;
    }

    /// <summary>
    /// MobileEventField and ViewModel must be assigned before EventRenderer is read below, because
    /// its lookup uses both.
    /// </summary>
    public EventCardWrapperViewModel(MobileEventFieldApp mobEventField, EventViewModel viewModel, EventCardWrapperViewModel parentViewModel = null)
    {
        MobileEventField = mobEventField;
        RenderedEventFieldsList = mobEventField.RenderedFields;
        ViewModel = viewModel;
        ParentViewModel = parentViewModel;
        // All of these must hold: the renderer allows insertion, the field has a rendered list, a
        // parent exists, and a Template is set.
        if (EventRenderer?.CanInsert == true)
            // Finally the field MUST have a parent and be within a renderedEventFields list.
            if (MobileEventField.RenderedFields != null && parentViewModel != null)
            {
                if (!string.IsNullOrEmpty(MobileEventField?.Template))
                    CanInsert = true;
            }
    }
    #endregion

    #region Commands & methods
    /// <summary>
    /// The list is changed before listeners are told, and CanDelete is re-announced because the
    /// last entry has changed.
    /// </summary>
    void onFieldAdd()
    {
        fieldAdd(MobileEventField);
        OnAddRenderedField?.Invoke(this, null);
        OnPropertyChanged("CanDelete");
    }

    void onFieldDelete()
    {
        XDebug.WriteLine("Wait here");
        fieldDelete(MobileEventField);
        OnRemoveRenderedField?.Invoke(this, null);
        OnPropertyChanged("CanDelete");
    }

    void fieldAdd(MobileEventFieldApp mobEventField)
    {
        // Create a new item in the template to be loaded
        var mobEventFieldTemplate = this.EventRenderer;
        XDebug.WriteLine("yes, return");
        // The new entry's name carries its index. For example, FieldName "Pallet" with 2 existing
        // entries becomes "Pallet[2]".
        var newRendEventField = ViewModel.ApplyRendererInsertMobEventFieldApp($"{mobEventField.FieldName}[{mobEventField.RenderedFields.Count}]", mobEventFieldTemplate, true);
        mobEventField.RenderedFields.Add(newRendEventField);
        this.refreshListLabelCounts(mobEventField);
    }

    void fieldDelete(MobileEventFieldApp mobEventField)
    {
        // Always removes the last entry. The list must not be empty, because a count of 0 would
        // call RemoveAt(-1).
        int iniCountFields = mobEventField.RenderedFields.Count;
        mobEventField.RenderedFields.RemoveAt(iniCountFields - 1);
        refreshListLabelCounts(mobEventField);
    }

    /// <summary>
    /// Rebuilds each entry's title as the field label, plus " *" if the field is mandatory, plus
    /// its position. For example, a mandatory "Box" with 2 entries gives "Box * 1/2" and "Box *
    /// 2/2".
    /// </summary>
    void refreshListLabelCounts(MobileEventFieldApp mobEventField)
    {
        int iCpt = 0;
        int max = mobEventField.RenderedFields.Count;
        mobEventField.RenderedFields.ForEach(renderedEventField =>
        {
            // The type checked is the owning field's, so for a Label field no entry title changes.
            if (mobEventField.Type != ETypeField.Label)
            {
                renderedEventField.Title = mobEventField.FieldLabel + (mobEventField.IsMandatory() ? " *" : string.Empty);
                renderedEventField.Title += $" {++iCpt}/{max}";
                XDebug.WriteLine("availableFieldRendering : Item rendering : " + renderedEventField.FieldName + " with label " + renderedEventField.Title);
            }
        });
    }

    #endregion
}
