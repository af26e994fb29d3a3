/*
 * Renders one card of event fields from an EventCardWrapperViewModel set as the BindingContext.
 * Each new binding clears the content, moves the add and remove handlers from the previous wrapper
 * to the new one, and rebuilds the whole view tree. The build walks RenderedEventFieldsList in
 * order. A field with a template or sub-fields becomes a nested EventCardControl row, which builds
 * itself the same way with the shared EventViewModel. Any other field becomes a label plus one
 * input chosen by its type. When the wrapper raises its add or remove event, child cards are
 * matched to the list by FieldName and appended or removed.
 */
using DorvaLin.App.Behaviors;
using DorvaLin.App.Enums;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Utility;

namespace DorvaLin.App.Controls;

public class EventCardControl : ContentView
{
    /// <summary>
    /// Set once in the constructor. It is true on Android with a major version of 8 or lower, and
    /// insertPicker then places a CustomButton instead of a CustomEntry.
    /// </summary>
    bool _pickerCompatibility;
    /// <summary>
    /// The wrapper this card is subscribed to, kept so its handlers can be detached on the next
    /// binding change. A parent card also reads it in Arg_OnDeleteUi to get this card's FieldName.
    /// </summary>
    EventCardWrapperViewModel? _eventWrapperViewModel;

    protected Label CardLabel { get; set; }
    protected Button DeleteButton { get; set; }
    protected EventGridControl EventGrid { get; set; }
    protected Button AddButton { get; set; }


    public EventCardControl()
    {
        // Avant Android 8 car il n'y a pas le custom renderer entry 3.0.0.440960
        _pickerCompatibility = DeviceInfo.Platform == DevicePlatform.Android
                               && DeviceInfo.Version.Major <= 8;
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Clearing first means a context that is not an EventCardWrapperViewModel, null included,
        // leaves the card empty.
        Content = null;
        if (_eventWrapperViewModel != null)
        {
            _eventWrapperViewModel.OnAddRenderedField -= Arg_OnAddUi;
            _eventWrapperViewModel.OnRemoveRenderedField -= Arg_OnDeleteUi;
        }
        _eventWrapperViewModel = BindingContext as EventCardWrapperViewModel;
        if (_eventWrapperViewModel is null)
            return;

        // On enleve unabonnement à l'event pour le remettre plus tard, ca évite de l'enregistrer plusieurs fois
        _eventWrapperViewModel.OnAddRenderedField -= Arg_OnAddUi;
        // Removing before adding keeps exactly one subscription per handler when the same wrapper
        // is bound again, and the previous wrapper's are removed above, so a single add or remove
        // event does not insert or delete twice.
        _eventWrapperViewModel.OnAddRenderedField += Arg_OnAddUi;
        _eventWrapperViewModel.OnRemoveRenderedField -= Arg_OnDeleteUi;
        _eventWrapperViewModel.OnRemoveRenderedField += Arg_OnDeleteUi;

        buildComponent();
    }

    /// <summary>
    /// Runs only after a non-null wrapper is stored. It creates a new grid every time, so a rebind
    /// discards the rows and nested cards of the previous build.
    /// </summary>
    private void buildComponent()
    {
        // contentview -> stacklayout -> [xlabel, eventgrid, bouttons add & cancel]
        var stkLayoutVertical = new StackLayout();
        // Resetting drops the controls of an earlier build. CardLabel, AddButton and DeleteButton
        // stay null unless a condition below creates them, and the null checks before layout rely
        // on that.
        CardLabel = null!;
        AddButton = null!;
        DeleteButton = null!;
        // The grid's context is the same list the loop below walks, and rows are appended in list
        // order, so fields appear in that order.
        EventGrid = new EventGridControl
        {
            BindingContext = _eventWrapperViewModel!.RenderedEventFieldsList
        };

        if(!string.IsNullOrEmpty(_eventWrapperViewModel.Title))
        {
            XDebug.WriteLine("buildComponent : Item rendering : " + _eventWrapperViewModel.MobileEventField.FieldName + " with label " + _eventWrapperViewModel.Title);
            CardLabel = new XLabel("TitleLabelStyle")
            {
                VerticalOptions = LayoutOptions.Center,
                BindingContext = _eventWrapperViewModel.MobileEventField,
                Text = _eventWrapperViewModel.MobileEventField.Title,
            };
            // The binding to Title on MobileEventField replaces the initial Text, so later title
            // changes on the field reach the label.
            CardLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        }

        // The null-conditional Count makes the comparison false when the list is null, so the card
        // then shows only its title and buttons.
        for (int i = 0; i < _eventWrapperViewModel.RenderedEventFieldsList?.Count; i++)
        {
            var curMobEventField = _eventWrapperViewModel.RenderedEventFieldsList[i];
            
            // A non-empty Template or any non-null RenderedFields, even an empty one, sends the
            // field to nested-card rendering instead of a label-and-input row.
            if (!string.IsNullOrEmpty(curMobEventField.Template) || curMobEventField.RenderedFields != null)
            {
                XDebug.WriteLine("availableFieldsSection : Template found : " + curMobEventField.FieldName);
                availableFieldRendering(curMobEventField, _eventWrapperViewModel.ViewModel);
                continue;
            }
            availableFieldBasic(curMobEventField, _eventWrapperViewModel.ViewModel);
        }

        //BOUTONS AJOUTER SUPPRIMER
        if (_eventWrapperViewModel.CanInsert)
        {
            XDebug.WriteLine($"availableFieldRendering : BUTTON Fieldname:{_eventWrapperViewModel.MobileEventField.FieldName} - FieldLabel:{_eventWrapperViewModel.MobileEventField.FieldLabel} - FieldTemplate:{_eventWrapperViewModel.MobileEventField.Template}");
            AddButton = new Button
            {
                Text = App.GetStringResource("ButtonAdd"),
                StyleClass = new[] { "InsertButtonStyle" },
                ImageSource = ImageSource.FromFile("add2.png")
            };

            // With a Source and no path, the bound value is the command object itself.
            AddButton.SetBinding(Button.CommandProperty, new Binding { Source = _eventWrapperViewModel.OnFieldAddCommand });

            DeleteButton = new Button()
            {
                Text = App.GetStringResource("ButtonDelete"),
                StyleClass = new[] { "DeleteButtonStyle" },
                BindingContext = _eventWrapperViewModel
            };

            DeleteButton.SetBinding(Button.CommandProperty, new Binding { Source = _eventWrapperViewModel.OnFieldDeleteCommand });

            // Visibility follows CanDelete through the button's BindingContext, while its command
            // comes from the explicit Source above.
            DeleteButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanDelete"));
        }
        _ = _eventWrapperViewModel.CanDelete;
        // On insère le titre
        if (CardLabel is not null)
            stkLayoutVertical.Add(CardLabel);


        stkLayoutVertical.Add(EventGrid);

        // Gestion des boutons Ajouter/Supprimer
        var stkLayoutButtons = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.FillAndExpand,
        };
        // Both buttons exist only when CanInsert is true; otherwise an empty horizontal stack is
        // still added below the grid.
        if (DeleteButton is not null)
            stkLayoutButtons.Add(DeleteButton);

        if (AddButton is not null)
            stkLayoutButtons.Add(AddButton);

        stkLayoutVertical.Add(stkLayoutButtons);

        // On ajoute au content
        Content = stkLayoutVertical;
    }

    /// <summary>
    /// Checks Type in order. Hide, DynamAbstract, DynamProgress and DynamHeader fields add nothing,
    /// and DynamLabel gets a full-width label row. Any other field gets its label in a new row,
    /// with " *" when mandatory, then one input in the right column. The input is chosen by first
    /// match: bool, then date, then a picker when DataSource is non-empty, otherwise an entry.
    /// </summary>
    private void availableFieldBasic(MobileEventFieldApp curMobEventField, EventViewModel? eventViewModel)
    {
        XDebug.WriteLine($"availableFieldBasic : Fieldname:{curMobEventField.FieldName} - FieldLabel:{curMobEventField.FieldLabel} - FieldTemplate:{curMobEventField.Template}");
        // On test si le field n'est pas caché
        if (curMobEventField.Type == ETypeField.Hide)
            return;

        // On test les controls spécifiques
        if (curMobEventField.Type == ETypeField.DynamAbstract)
            return;

        // On test si c'est un label pour silhouette
        if (curMobEventField.Type == ETypeField.DynamLabel)
        {
            insertLabel(curMobEventField);
            return;
        }


        if (curMobEventField.Type == ETypeField.DynamProgress)
            return;

        // Case d'un simple label en fonction du type d'enquête
        if (curMobEventField.Type == ETypeField.DynamHeader)
            return;

        // On insère le titre du champ
        var currFieldLabel = new XLabel("EventLabelStyle")
        {
            VerticalOptions = LayoutOptions.Center,
            Text = string.Format("{0}{1}",
            curMobEventField.FieldLabel,
            curMobEventField.IsMandatory() ? " *" : string.Empty)
        };
        // ConcatLeft creates the row, and the insert methods below place their control with
        // FillRight, which targets the last row. So the label must be added first.
        EventGrid.ConcatLeft(currFieldLabel);

        if (curMobEventField.FieldType == typeof(bool)
            || curMobEventField.Type == ETypeField.Bool)
        {
            insertCheckBox(curMobEventField);
        }
        else if (curMobEventField.FieldType == typeof(DateTime) ||
            curMobEventField.FieldType == typeof(DateTimeOffset) ||
            curMobEventField.Type == ETypeField.DateTime)
        {
            // The "{0:d}" format gives the current culture's short date for a date value; any
            // other value is formatted with its own ToString.
            if (curMobEventField.InitialValue != null)
                //On rajoute la valeur initale au label
                currFieldLabel.Text += " (" + string.Format("{0:d}", curMobEventField.InitialValue) + ")";

            insertDatetime(curMobEventField);
        }
        else if (!string.IsNullOrEmpty(curMobEventField.DataSource))
        {
            insertPicker(eventViewModel, curMobEventField);
        }
        else
        {
            insertEntry(curMobEventField);
        }
    }

    /// <summary>
    /// Looks up the renderer whose Name equals the field's Template. canInsert is null when no
    /// renderer matches, and the nested card is then inserted.
    /// </summary>
    private void availableFieldRendering(MobileEventFieldApp curMobEventField, EventViewModel? eventViewModel)
    {
        XDebug.WriteLine($"availableFieldRendering : Fieldname:{curMobEventField.FieldName} - FieldLabel:{curMobEventField.FieldLabel} - FieldTemplate:{curMobEventField.Template}");
        // est-ce que l'on peut insérer si plus de carte. 
        // Grace à ce champ on peut empecher l'ajout initial si la quota est 0
        var canInsert = eventViewModel.EventFieldRenderer
            .FirstOrDefault(efr => efr.Name == curMobEventField.Template)
            ?.CanInsert;
        // A null RenderedFields counts as no sub-fields, so a template-only field is skipped
        // when canInsert is false.
        if (canInsert == false && (curMobEventField.RenderedFields?.Count ?? 0) == 0)
            return;

        // The nested card receives a new wrapper around this field, the shared EventViewModel, and
        // this card's wrapper as the third argument.
        insertEventCard(curMobEventField);
    }

    /// <summary>
    /// Runs when the wrapper raises its add event. It walks the whole list and appends a nested
    /// card at the end of the grid for each field whose FieldName matches no existing child card.
    /// Fields already shown are therefore not duplicated, whatever their position in the list.
    /// </summary>
    private void Arg_OnAddUi(object sender, EventArgs e)
    {
        _eventWrapperViewModel.RenderedEventFieldsList.ForEach(renderedEventField =>
        {
            // Test si on trouve bien une ui correspondant au model envoyé par le viewmodel
            var cardOlreadyRendered = EventGrid.Children.FirstOrDefault(view =>
                                                    view is EventCardControl card
                                                    && (card.BindingContext as EventCardWrapperViewModel).MobileEventField?.FieldName == renderedEventField.FieldName);
            if (cardOlreadyRendered == null)
                insertEventCard(renderedEventField);
        });
    }

    /// <summary>
    /// Runs when the wrapper raises its remove event. It removes only the first child card whose
    /// FieldName is no longer in the list. The row definition that card used stays in
    /// RowDefinitions.
    /// </summary>
    private void Arg_OnDeleteUi(object sender, EventArgs e)
    {
        // -1 means no card was found. The loop breaks on the first match, so Children is only
        // modified after the enumeration ends.
        var child2delete = -1;
        foreach (var child in EventGrid.Children)
        {
            if (child is EventCardControl)
            {
                // On cherche dans les champs rendus ceux referencés par le viewmodel
                // On converti et on récupère le "FieldName" qui sera le même dans les 2 objets
                var curFieldName = (child as EventCardControl)._eventWrapperViewModel.MobileEventField.FieldName;
                var searchbis = _eventWrapperViewModel.RenderedEventFieldsList.FirstOrDefault(renderedMobField => renderedMobField.FieldName == curFieldName);

                if (searchbis == null)
                {
                    child2delete = EventGrid.Children.IndexOf(child);
                    break;
                }
            }
        }

        // On détruit la ligne semée
        if (child2delete >= 0)
            EventGrid.Children.RemoveAt(child2delete);
    }

    private void RendererGrid_BindingContextChanged(object sender, EventArgs e)
    {
        XDebug.WriteLine("Yes, it has changed. we need some building blocks");
    }

    private void insertCheckBox(MobileEventFieldApp curField)
    {
        // A null or unparsable value leaves iniVal false. TryParse accepts "true" and "false" in
        // any letter case.
        bool.TryParse(curField.InitialValue?.ToString(), out var iniVal);

        var checkBox = new CheckBox
        {
            BindingContext = curField,
            IsChecked = iniVal,
            StyleClass = new[] { "CheckBoxStyle" },
            HorizontalOptions = new LayoutOptions(LayoutAlignment.Center, true)
        };
        // From here on the checkbox follows the field's Value through the two-way binding rather
        // than the parsed initial value.
        checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("Value", BindingMode.TwoWay));
        EventGrid.FillRight(checkBox);
    }

    private void insertDatetime(MobileEventFieldApp curField)
    {
        // if Type == DateTime => Date picker
        // On initialise le picker à la date courante
        var date = DateTime.Now;
        try
        {
            if (curField.InitialValue is DateTime)
                date = (DateTime)curField.InitialValue;
        }
        catch (Exception)
        {
        }

        // The selectable range is one year either side of the current date.
        var datePicker = new DatePicker
        {
            Date = date,
            BindingContext = curField,
            StyleClass = new[] { "DatePickerStyle" },
            Margin = new Thickness(5, 5),
            MinimumDate = DateTime.Now.AddYears(-1),
            MaximumDate = DateTime.Now.AddYears(1)
        };
        // MAUI 10 throws when a two-way binding converts the field's empty Value to a date: only a date
        // picked by the driver is written to the field, and an untouched picker leaves Value as it was.
        datePicker.DateSelected += (s, e) => curField.Value = e.NewDate?.ToString();
        EventGrid.FillRight(datePicker);
    }

    private void insertEntry(MobileEventFieldApp curField)
    {
        // The entry starts from Value, shows InitialValue as the placeholder hint, and is then
        // bound two-way to Value.
        var entry = new CustomEntry
        {
            Text = curField.Value,
            Placeholder = curField.InitialValue?.ToString(),
            HorizontalTextAlignment = TextAlignment.Center,
            StyleClass = new[] { "RoundedEntryCustomRendererStyle" },
            BindingContext = curField,
        };
        // These checks add up. An int field gets the numeric keyboard and integer validation, and
        // the Type switch below can still replace the keyboard; for example, Type Email on an int
        // field ends with the email keyboard.
        if (curField.FieldType == typeof(int))
        {
            entry.Keyboard = Keyboard.Numeric;
            entry.Behaviors.Add(new IntegerValidationBehavior());
        }
        if (curField.FieldType == typeof(double))
        {
            entry.Keyboard = Keyboard.Numeric;
            entry.Behaviors.Add(new NumericValidationBehavior());
        }
        if (curField.Type is not null)
        {
            switch (curField.Type)
            {
                case ETypeField.Integer:
                    entry.Keyboard = Keyboard.Numeric;
                    break;
                case ETypeField.Email:
                    entry.Keyboard = Keyboard.Email;
                    break;
                default:
                    break;
            }
        }

        entry.ReturnKeyType = ReturnKeyEnum.Next;
        entry.SetBinding(Entry.TextProperty, new Binding("Value", BindingMode.TwoWay));
        EventGrid.FillRight(entry);
    }
    private EventCardControl insertEventCard(MobileEventFieldApp curMobEventField)
    {
        var newLine = new EventCardControl
        {
            // ici les bindingcontext doivent changer. l'objet est intelligent et notifie la ui. ou pas si pas geré.
            BindingContext = new EventCardWrapperViewModel(curMobEventField, _eventWrapperViewModel.ViewModel, _eventWrapperViewModel)
        };
        EventGrid.Concat(newLine);
        return newLine;
    }

    private void insertLabel(MobileEventFieldApp curField)
    {
        // on génère le label pour silhouette

        curField.Value = curField.InitialValue.ToString();

        var label = new XLabel("EventFieldLabelStyle")
        {
            Text = curField.Value,
            BindingContext = curField
        };
        label.SetBinding(Label.TextProperty, new Binding("Value", BindingMode.OneWay));
        EventGrid.Concat(label);
    }

    /// <summary>
    /// Builds two controls but places only one, chosen by _pickerCompatibility. Both run
    /// OnFieldPickCommand with this field, and both show the picked value through the two-way
    /// binding to Value.
    /// </summary>
    private void insertPicker(EventViewModel? eventViewModel, MobileEventFieldApp curField)
    {
        var imageButtonPicker = new CustomButton
        {
            Value = curField.Value,
            InitialValue = curField.InitialValue?.ToString(),
            StyleClass = new[] { "SelectionPickerButtonStyle" },
            BindingContext = curField
        };
        var entryPicker = new CustomEntry
        {
            Text = curField.Value,
            Placeholder = curField.InitialValue?.ToString(),
            HorizontalTextAlignment = TextAlignment.Center,
            StyleClass = new[] { "RoundedEntryCustomRendererStyle" },    // cf. ce control animé en interne
            BindingContext = curField,
        };
        // Focus is dropped at once, so no keyboard editing happens; the entry acts only as a
        // trigger for the pick command.
        entryPicker.Focused += (sender, args) =>
        {
            entryPicker.Unfocus();
            eventViewModel.OnFieldPickCommand.Execute(curField);
        };
        entryPicker.SetBinding(Entry.TextProperty, new Binding("Value", BindingMode.TwoWay));

        imageButtonPicker.SetBinding(CustomButton.ValueProperty, new Binding("Value", BindingMode.TwoWay));
        imageButtonPicker.SetBinding(ImageButton.CommandProperty, new Binding { Source = eventViewModel.OnFieldPickCommand });
        imageButtonPicker.SetBinding(ImageButton.CommandParameterProperty, new Binding { Source = curField });

        XDebug.WriteLine($"Device:{DeviceInfo.Platform} version:{DeviceInfo.VersionString}");
        if (_pickerCompatibility)
            EventGrid.FillRight(imageButtonPicker);
        else
            EventGrid.FillRight(entryPicker);
    }
}
