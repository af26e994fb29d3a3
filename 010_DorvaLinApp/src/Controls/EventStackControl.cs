/*
 * Builds an editable detail layout for the event held by a bound EventViewModel, and rebuilds it
 * each time that view model raises NewSelectedEvent. When the binding context changes, the control
 * clears its content, detaches from the previous view model and subscribes to the new one. A build
 * creates a fresh EventGridControl and appends four groups in a fixed order: general inputs
 * (comment, date/time, mileage), one block per photo field, one block per signature field, and the
 * remaining fields with the event card. A group that gets a background card reads the grid's row
 * count before and after its content is added, so a white BoxView can span exactly those rows.
 * Inputs are bound two-way to the event model, so edits are written back into it.
 */
using DorvaLin.App.Enums;
using DorvaLin.App.Models.App;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Utility;

namespace DorvaLin.App.Controls;

public class EventStackControl : ContentView
{
    /// <summary>
    /// Replaced on every build, and every section method appends into it, so those methods only
    /// work after buildCompactLayout has assigned a new grid.
    /// </summary>
    protected EventGridControl EventGrid { get; set; }

    /// <summary>
    /// Remembers which view model holds this control's handler, so the handler can be removed when
    /// the binding context changes.
    /// </summary>
    private EventViewModel? _subscribedViewModel;

    public EventStackControl()
    {

    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // Clearing first means a context that is not an EventViewModel, null included, leaves the
        // control empty, and a new view model shows nothing until it raises NewSelectedEvent.
        Content = null;
        if (_subscribedViewModel != null) _subscribedViewModel.NewSelectedEvent -= OnNewSelectedEvent;
        _subscribedViewModel = null;
        if (BindingContext is not EventViewModel eventViewModel) return;
        eventViewModel.ResetNewSelectedEvent();
        // The handler is removed from the previously bound view model before it is added here, so
        // each view model holds at most one subscription from this control.
        eventViewModel.NewSelectedEvent += OnNewSelectedEvent; //Give the current Event in the viewModel consultation mode, to follow the 
        _subscribedViewModel = eventViewModel;
    }
    /// <summary>
    /// Every notification discards the whole layout and rebuilds it from the view model's current
    /// MobEvent.
    /// </summary>
    private void OnNewSelectedEvent(object sender, EventArgs e)
    {
        //Function to build the event details according to the chosen event templates
        buildCompactLayout();
    }
    private void buildCompactLayout()
    {
        // Content is cleared before the null check, so an event-less view model shows an empty
        // control rather than the previous event.
        Content = null;
        // The cast is expected to succeed here, because the handler is only attached while
        // BindingContext is an EventViewModel.
        var eventViewModel = BindingContext as EventViewModel;
        var mobEvent = eventViewModel.MobEvent;
        if (mobEvent == null) { return; }
        // The order of the calls below is the top-to-bottom order of the groups in the grid.
        EventGrid = new EventGridControl();
        generalSection(mobEvent);
        pictureSection(mobEvent, eventViewModel);
        signatureSection(mobEvent, eventViewModel);
        availableFieldsSection(mobEvent, eventViewModel);
        Content = EventGrid; //add the grid to the content
    }
    private void generalSection(MobileEventApp mobEventApp)
    {
        var firstRow = 0;
        var lastRow = 0;
        BoxView generalBoxView = null!;

        // The first row this group will occupy, which is where its background card starts.
        firstRow = EventGrid.RowDefinitions.Count();

        // When all three requirements are None, the three sub-sections add nothing, so no card or
        // title is created and generalBoxView stays null.
        if (mobEventApp.CommentRequirement != EMobileEventRequirement.None
            || mobEventApp.MileageRequirement != EMobileEventRequirement.None
            || mobEventApp.TimeRequirement != EMobileEventRequirement.None)
        {
            generalBoxView = new BoxView() { StyleClass = new[] { "BoxViewWhiteCardStyle" } };
            // The card is added before the title and inputs, so as an earlier Grid child it is
            // drawn behind them.
            EventGrid.Add(generalBoxView);
            Grid.SetRow(generalBoxView, firstRow);
            var comLabel = new XLabel("TitleLabelStyle") { Text = App.GetStringResource("EventSelectionPage_General_Title") ?? "" };
            EventGrid.Concat(comLabel);
        }
        commentSection(mobEventApp);
        datePickSection(mobEventApp);
        mileageSection(mobEventApp);
        lastRow = EventGrid.RowDefinitions.Count();
        if (generalBoxView != null)
        {
            // Example: if the grid had 2 rows before this group and 6 after, the card starts at
            // row 2 and spans 4 rows across every column.
            Grid.SetRowSpan(generalBoxView, lastRow - firstRow);
            Grid.SetColumnSpan(generalBoxView, EventGrid.ColumnsCount);

        }
    }
    private void commentSection(MobileEventApp mobEventApp)
    {
        if (mobEventApp.CommentRequirement != EMobileEventRequirement.None)
        {
            var commentSection = new StackLayout();
            // The bound Comment value takes over from the empty initial text once the two-way
            // binding is set.
            var comEditor = new Editor
            {
                Text = "",
                Placeholder = App.GetStringResource("EventSelectionPage_Comment_Tooltip"),
                StyleClass = new[] { "DefaultEditorStyle" },
                Keyboard = Keyboard.Email,
                HeightRequest = 75,
                BindingContext = mobEventApp
            };
            comEditor
                .SetBinding(Editor.TextProperty, new Binding("Comment", BindingMode.TwoWay));
            commentSection.Add(comEditor);

            EventGrid.Concat(commentSection);
        }
    }
    private void datePickSection(MobileEventApp mobEventApp)
    {
        if (mobEventApp.TimeRequirement != EMobileEventRequirement.None)
        {
            var dateTimeSection = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(5, 0)
            };
            // A Required setting appends " *" to the label; an Optional one leaves it plain.
            var dateLabel = new XLabel("EventLabelStyle")
            {
                Text = App.GetStringResource("Date_Label") + (mobEventApp.TimeRequirement == EMobileEventRequirement.Required ? " *" : string.Empty), VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5)
            };
            dateTimeSection.Add(dateLabel);
            // The picker allows dates from one year before to one year after the moment of the
            // build; its initial value of now is then governed by the binding to the model's Date.
            var datePicker = new DatePicker
            {
                Date = DateTime.Now,
                MinimumDate = DateTime.Now.AddYears(-1),
                MaximumDate = DateTime.Now.AddYears(1),
                StyleClass = new[] { "DatePickerStyle" },
                BindingContext = mobEventApp
            };
            // Date and Time are bound to separate model properties, so the picker and the time
            // picker update them independently.
            datePicker.SetBinding(DatePicker.DateProperty, new Binding("Date", BindingMode.TwoWay));
            dateTimeSection.Add(datePicker);
            var timePicker = new TimePicker
            {
                Time = DateTime.Now.TimeOfDay,
                StyleClass = new[] { "TimePickerStyle" },
                BindingContext = mobEventApp
            };
            timePicker.SetBinding(TimePicker.TimeProperty, new Binding("Time", BindingMode.TwoWay));
            dateTimeSection.Add(timePicker);
            EventGrid.Concat(dateTimeSection);
        }
    }
    private void mileageSection(MobileEventApp mobEventApp)
    {
        if (mobEventApp.MileageRequirement != EMobileEventRequirement.None)
        {
            var mileageLabel = new XLabel("EventLabelStyle")
            {
                Text = App.GetStringResource("Mileage_Label") + (mobEventApp.MileageRequirement == EMobileEventRequirement.Required ? " *" : string.Empty),
                VerticalOptions = LayoutOptions.Center
            };
            // A numeric keyboard and an IntegerValidationBehavior restrict input, and the text is
            // bound two-way to Mileage.
            var mileageEntry = new CustomEntry
            {
                StyleClass = new[] { "RoundedEntryCustomRendererStyle" },
                HorizontalTextAlignment = TextAlignment.Center,
                BindingContext = mobEventApp
            };
            mileageEntry.ReturnKeyType = ReturnKeyEnum.Next;
            mileageEntry.Keyboard = Keyboard.Numeric;
            mileageEntry.Behaviors.Add(new Behaviors.IntegerValidationBehavior());
            mileageEntry.SetBinding(Entry.TextProperty, new Binding("Mileage", BindingMode.TwoWay));
            EventGrid.Concat(mileageLabel, mileageEntry);
        }
    }
    private void pictureSection(MobileEventApp mobEventApp, EventViewModel eventViewModel)
    {
        // Each photo field gets its own card, sized by the rows insertPicture adds between the two
        // row counts.
        mobEventApp.AvailableFields
            .FindAll(field => field.Type == ETypeField.Photo)?
            .ForEach(pictureField =>
            {
                //add a box view under the next section to build it
                //I used the number of the rows to define the row of the boxview
                var currentRow = EventGrid.RowDefinitions.Count();
                var pictureBoxView = new BoxView { StyleClass = new[] { "BoxViewWhiteCardStyle" } };
                EventGrid.Add(pictureBoxView);
                Grid.SetRow(pictureBoxView, currentRow);

                //add the content to build the picture layout
                insertPicture(eventViewModel, pictureField as MobileEventFieldDocumentApp, pictureField.Requirement);

                var lastRow = EventGrid.RowDefinitions.Count();
                Grid.SetRowSpan(pictureBoxView, lastRow - currentRow);
                Grid.SetColumnSpan(pictureBoxView, EventGrid.ColumnsCount);
            });
    }
    private void signatureSection(MobileEventApp mobEventApp, EventViewModel eventViewModel)
    {
        // Same pattern as the photo section: one card per Signature field, spanning only the rows
        // its block adds.
        mobEventApp.AvailableFields
            .FindAll(field => field.Type == ETypeField.Signature)?
            .ForEach(sigField =>
            {
                //add a box view under the next section to build it
                //I used the number of the rows to define the row of the boxview
                int currentRow = EventGrid.RowDefinitions.Count();
                var sigBoxView = new BoxView { StyleClass = new[] { "BoxViewWhiteCardStyle" } };
                EventGrid.Add(sigBoxView);
                Grid.SetRow(sigBoxView, currentRow);

                //add the content to build the signature layout
                insertSignature(eventViewModel, sigField as MobileEventFieldDocumentApp, sigField.Requirement);

                var lastRow = EventGrid.RowDefinitions.Count();
                Grid.SetRowSpan(sigBoxView, lastRow - currentRow);
                Grid.SetColumnSpan(sigBoxView, EventGrid.ColumnsCount);
            });
    }
    private void availableFieldsSection(MobileEventApp mobEventApp, EventViewModel eventViewModel)
    {
        var firstRow = 0;
        var lastRow = 0;
        BoxView availableFieldsBoxView = null!;
        firstRow = EventGrid.RowDefinitions.Count();
        // The whole event is serialized with Newtonsoft.Json and written to XDebug between
        // separator lines; this output plays no part in the layout.
        var jsonToDebug = Newtonsoft.Json.JsonConvert.SerializeObject(mobEventApp, Newtonsoft.Json.Formatting.Indented);
        XDebug.WriteLine("----------------------------");
        XDebug.WriteLine(jsonToDebug ?? "");
        XDebug.WriteLine("----------------------------");
        // The card and title appear only when some field is not a Signature, Photo or Ecmr field,
        // because photos and signatures have their own sections and Ecmr fields get the title
        // below.
        if (mobEventApp.AvailableFields.Count(af => af.Type != ETypeField.Signature && af.Type != ETypeField.Photo && af.Type != ETypeField.Ecmr) > 0)
        {
            availableFieldsBoxView = new BoxView { StyleClass = new[] { "BoxViewWhiteCardStyle" } };
            EventGrid.Add(availableFieldsBoxView);
            Grid.SetRow(availableFieldsBoxView, firstRow);
            var comLabel = new XLabel("TitleLabelStyle") { Text = App.GetStringResource("EventSelectionPage_TransportParameter_Title") ?? "" };
            EventGrid.Concat(comLabel);
        }
        //the Ecmr field has to be added
        if(eventViewModel.EcmrActif)
        {
            //Display the ecmr title since availableFields doesn't take them back
            if (mobEventApp.AvailableFields.Count(af => af.Type == ETypeField.Ecmr) > 0)
            {
                var comEcmrLabel = new XLabel("TitleLabelStyle") { Text = App.GetStringResource("EventSelectionPage_Ecmr_Label") ?? "" };
                EventGrid.Concat(comEcmrLabel);
            }
        }
        // The event card is always appended, even when no card or title was created, and its
        // wrapper is given both the event and the view model.
        var itemView = new EventCardControl { BindingContext = new EventCardWrapperViewModel(mobEventApp, eventViewModel) };
        EventGrid.Concat(itemView);
        lastRow = EventGrid.RowDefinitions.Count();
        // When there is no card, the rows added above stay without a background.
        if (availableFieldsBoxView != null)
        {
            Grid.SetRowSpan(availableFieldsBoxView, lastRow - firstRow);
            Grid.SetColumnSpan(availableFieldsBoxView, EventGrid.ColumnsCount);
        }
    }

    private void RendererGrid_BindingContextChanged(object? sender, EventArgs e)
    {
        XDebug.WriteLine("Yes, it has changed. we need some building blocks");
    }

    //these two functions could be a custom control 
    private void insertPicture(EventViewModel eventViewModel, MobileEventFieldDocumentApp? curField, EMobileEventRequirement? requirement)
    {
        var photoSection = new StackLayout();
        var pictureLabelText = curField?.FieldLabel;
        // An empty or null field label falls back to the generic photo label resource.
        if (string.IsNullOrEmpty(pictureLabelText))
        {
            pictureLabelText = App.GetStringResource("EventSelectionPage_Photo_Label");
        }
        // Example: a Required field labelled "Delivery" with MaxNumber 3 gives the title "Delivery
        // * (Max:3)".
        photoSection.Add(new XLabel("TitleLabelStyle") { Text = $"{pictureLabelText}{(requirement == EMobileEventRequirement.Required ? " *" : string.Empty)} (Max:{curField?.MaxNumber})" });
        // The picture control is bound to a wrapper that pairs this field with the view model.
        photoSection.Add(new PicturesControl { BindingContext = new PictureWrapperViewModel(curField, eventViewModel) });
        EventGrid.Concat(photoSection);
    }
    private void insertSignature(EventViewModel eventViewModel, MobileEventFieldDocumentApp? curField, EMobileEventRequirement? requirement)
    {
        var signatureSection = new StackLayout();
        var signatureLabelText = curField.FieldLabel;
        // As with photos, an empty or null label falls back to a resource string.
        if (string.IsNullOrEmpty(signatureLabelText))
        {
            signatureLabelText = App.GetStringResource("EventSelectionPage_Signature_Label");
        }
        var signatureLabel = new XLabel("TitleLabelStyle") { Text = $"{signatureLabelText}{(requirement == EMobileEventRequirement.Required ? " *" : string.Empty)}" };
        signatureSection.Add(signatureLabel);
        // The one wrapper is the button's binding context, and its OnSignatureCommand is bound as
        // a Source with no path, so Command receives that command object itself.
        var signatureWrapperViewModel = new SignatureWrapperViewModel(curField, eventViewModel);
        ImageButton sigImageButton = new ImageButton
        {
            HorizontalOptions = LayoutOptions.Center,
            BindingContext = signatureWrapperViewModel,
            StyleClass = new[] { "ImageButtonStandardStyle" },
            Margin = new Thickness(0, 0, 0, 5)
        };
        //Case signature sucessfuly retrieved
        sigImageButton.SetBinding(ImageButton.SourceProperty, new Binding("SignatureImageSource", BindingMode.Default));
        //Case Open Signature Pad
        sigImageButton.SetBinding(ImageButton.CommandProperty, new Binding
        {
            Source = signatureWrapperViewModel.OnSignatureCommand
        });
        // A Binding with no path resolves to the binding context itself, so the command receives
        // the signature wrapper as its parameter.
        sigImageButton.SetBinding(ImageButton.CommandParameterProperty, new Binding());
        signatureSection.Add(sigImageButton);
        // The label and button are appended together as one block, and the caller measures its
        // rows for the signature card.
        EventGrid.Concat(signatureSection);
    }
}
