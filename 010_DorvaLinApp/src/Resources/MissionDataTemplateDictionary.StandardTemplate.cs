/*
 * Builds in code the view tree for one mission list item and returns its root Grid. The tree is a
 * card with a new-mission marker strip, four text cells with mission-type icons, and a row of
 * security-document, hazardous and memo markers. Next to the card sits an action column that
 * switches between start/end event buttons and selection checkboxes. A gesture overlay on the card
 * sends taps and long presses to commands. Item bindings resolve against the BindingContext the
 * root Grid later receives. Resources and images are looked up once while the tree is built,
 * through FindResource, which searches the parent dictionary, then the application, and throws
 * when a key is missing.
 */
namespace DorvaLin.App.Resources {
    using System.Collections.Generic;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Shapes;
    using Microsoft.Maui.Controls.Xaml;
    using Microsoft.Maui.Graphics;
    using DorvaLin.App.Controls;
    using DorvaLin.App.MarkupExtensions;
    using DorvaLin.App.Models.Enums;
    using DorvaLin.App.ViewModels;

    public partial class MissionDataTemplateDictionary : ResourceDictionary {

        /// <summary>
        /// Each call makes a new builder and a new, separate view tree; the dictionary passed in is
        /// the first place every resource key is searched.
        /// </summary>
        private object CreateStandardTemplate() => new StandardTemplateBuilder(this).LoadDataTemplate();

        private sealed partial class StandardTemplateBuilder {

            /// <summary>
            /// Search list for FindResource; it holds only the parent dictionary, so that is
            /// checked before application resources.
            /// </summary>
            private readonly object[] parentValues;

            internal StandardTemplateBuilder(MissionDataTemplateDictionary parent) {
                parentValues = new object[] { parent };
            }

            /// <summary>
            /// Only bindings built with MissionsViewModelSource have their own source; every other
            /// binding reads from the item that becomes the Grid's BindingContext. The first
            /// missing resource key aborts the whole build with KeyNotFoundException.
            /// </summary>
            internal object LoadDataTemplate() {
                var rootGrid = new Grid {
                    Margin = new Thickness(0, 0, 0, 5),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                // A Selected state that only sets a transparent background means that when a host
                // moves this Grid into Selected, no highlight colour shows behind the card.
                var commonStates = new VisualStateGroup { Name = "CommonStates" };
                commonStates.States.Add(new VisualState { Name = "Normal" });
                var selectedState = new VisualState { Name = "Selected" };
                selectedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
                commonStates.States.Add(selectedState);
                VisualStateManager.GetVisualStateGroups(rootGrid).Add(commonStates);

                var outerGrid = new Grid {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // One auto-height row; column 0 takes all remaining width for the card content,
                // column 1 is only as wide as the action column placed there.
                outerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                outerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var cardBackground = new BoxView {
                    StyleClass = new List<string> { "BoxViewWhiteCardStyle" },
                    CornerRadius = new CornerRadius(0)
                };
                Grid.SetRow(cardBackground, 0);
                Grid.SetColumn(cardBackground, 0);
                // Spanning both columns puts the white card colour behind the content and the
                // action column alike.
                Grid.SetColumnSpan(cardBackground, 2);
                outerGrid.Children.Add(cardBackground);

                var contentGrid = new Grid();
                Grid.SetRow(contentGrid, 0);
                Grid.SetColumn(contentGrid, 0);
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // Column 0 is a fixed 10 units wide for the new-mission strip; the two star
                // columns split what remains equally between the left and right cells.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var newMissionMarker = new BoxView {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(5),
                    WidthRequest = 5
                };
                Grid.SetRow(newMissionMarker, 0);
                Grid.SetRowSpan(newMissionMarker, 3);
                Grid.SetColumn(newMissionMarker, 0);
                // Visibility is whatever EMissionStatusConverter returns for the item's Status
                // with EMissionStatus.New as parameter, so this strip follows status changes
                // through the binding.
                newMissionMarker.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status",
                    converter: (IValueConverter)FindResource("EMissionStatusConverter"),
                    converterParameter: EMissionStatus.New));
                // The colour is set once from the resource at build time, not bound, so a later
                // change to that resource entry does not reach built items.
                newMissionMarker.SetValue(VisualElement.BackgroundColorProperty, FindResource("EventNewMission"));
                contentGrid.Children.Add(newMissionMarker);

                var leftColumn = new StackLayout {
                    Padding = new Thickness(0, 5, 0, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(leftColumn, 0);
                Grid.SetColumn(leftColumn, 1);
                Grid.SetRowSpan(leftColumn, 3);

                var topLeftLabel = new PiledFormattedLabel();
                // The label's BindingContext becomes the item's CellTopLeft value, so the label
                // binds relative to that object rather than the whole item.
                topLeftLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellTopLeft"));
                leftColumn.Children.Add(topLeftLabel);

                var topLeftIcon = new Image {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 48
                };
                // The same IconTopLeft value feeds two converters, one giving the image and one
                // the background colour behind it.
                topLeftIcon.SetBinding(Image.SourceProperty, new Binding("IconTopLeft",
                    converter: (IValueConverter)FindResource("MissionTypeImageConverter")));
                topLeftIcon.SetBinding(VisualElement.BackgroundColorProperty, new Binding("IconTopLeft",
                    converter: (IValueConverter)FindResource("MissionTypeBgConverter")));
                leftColumn.Children.Add(topLeftIcon);

                var bottomLeftLabel = new PiledFormattedLabel();
                bottomLeftLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellBottomLeft"));
                leftColumn.Children.Add(bottomLeftLabel);

                var bottomLeftIcon = new Image {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 48
                };
                // Same pairing as the top icon, driven by IconBottomLeft; this icon centres in the
                // leftover column height instead of sitting at the start.
                bottomLeftIcon.SetBinding(Image.SourceProperty, new Binding("IconBottomLeft",
                    converter: (IValueConverter)FindResource("MissionTypeImageConverter")));
                bottomLeftIcon.SetBinding(VisualElement.BackgroundColorProperty, new Binding("IconBottomLeft",
                    converter: (IValueConverter)FindResource("MissionTypeBgConverter")));
                leftColumn.Children.Add(bottomLeftIcon);
                contentGrid.Children.Add(leftColumn);

                var topRightColumn = new StackLayout {
                    Padding = new Thickness(0, 5, 0, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(topRightColumn, 0);
                Grid.SetColumn(topRightColumn, 2);

                var topRightLabel = new PiledFormattedLabel();
                topRightLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellTopRight"));
                // Adds 5 more top padding on top of the column's own 5.
                topRightLabel.SetValue(Label.PaddingProperty, new Thickness(0, 5, 0, 0));
                topRightColumn.Children.Add(topRightLabel);
                contentGrid.Children.Add(topRightColumn);

                var bottomRightColumn = new StackLayout {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // Row 1 is auto height, so the bottom-right column only takes the height its label
                // and marker row need, while row 0 gets the rest.
                Grid.SetRow(bottomRightColumn, 1);
                Grid.SetColumn(bottomRightColumn, 2);

                var bottomRightLabel = new PiledFormattedLabel();
                bottomRightLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellBottomRight"));
                bottomRightColumn.Children.Add(bottomRightLabel);

                // EndAndExpand pushes the marker row to the bottom of the bottom-right column,
                // under the label.
                var markerRow = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.EndAndExpand
                };

                // An AbsoluteLayout lets the 32 by 32 circle and the 32 by 32 icon holder overlap
                // at the same origin, so the 24 by 24 form icon sits centred on the circle. The
                // whole marker shows only while HasSecurityDocument is true.
                var securityDocumentMarker = new AbsoluteLayout {
                    WidthRequest = 32,
                    HeightRequest = 32,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                securityDocumentMarker.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasSecurityDocument"));

                var securityDocumentCircle = new Ellipse();
                securityDocumentCircle.SetValue(Shape.FillProperty, FindResource("DigitalEditionPrimary"));
                securityDocumentCircle.WidthRequest = 32;
                securityDocumentCircle.HeightRequest = 32;
                securityDocumentCircle.HorizontalOptions = LayoutOptions.Center;
                securityDocumentCircle.VerticalOptions = LayoutOptions.Center;
                securityDocumentMarker.Children.Add(securityDocumentCircle);

                var formIconHolder = new StackLayout {
                    WidthRequest = 32,
                    HeightRequest = 32,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                var formIcon = new Image {
                    WidthRequest = 24,
                    HeightRequest = 24,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                // The image source is produced once here and stays fixed; only the marker's
                // visibility is bound.
                formIcon.SetValue(Image.SourceProperty, ImageResource("form.png"));
                formIconHolder.Children.Add(formIcon);
                securityDocumentMarker.Children.Add(formIconHolder);
                markerRow.Children.Add(securityDocumentMarker);

                var hazardousIcon = new Image {
                    WidthRequest = 48
                };
                // Unlike the other two markers this is a plain 48-wide image with no circle behind
                // it, shown only while HasHazardous is true.
                hazardousIcon.SetValue(Image.SourceProperty, ImageResource("mission_hazardous_red.png"));
                hazardousIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasHazardous"));
                markerRow.Children.Add(hazardousIcon);

                // Same overlapping circle layout as the security marker, but with a styled "i"
                // label on the circle, shown while HasMemo is true.
                var memoMarker = new AbsoluteLayout {
                    WidthRequest = 32,
                    HeightRequest = 32
                };
                memoMarker.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasMemo"));

                var memoCircle = new Ellipse();
                memoCircle.SetValue(Shape.FillProperty, FindResource("DigitalEditionPrimary"));
                memoCircle.WidthRequest = 32;
                memoCircle.HeightRequest = 32;
                memoCircle.HorizontalOptions = LayoutOptions.Center;
                memoMarker.Children.Add(memoCircle);

                var memoLabel = new Label {
                    Text = "i",
                    StyleClass = new List<string> { "InformationIconLabel" }
                };
                memoMarker.Children.Add(memoLabel);
                markerRow.Children.Add(memoMarker);
                bottomRightColumn.Children.Add(markerRow);
                contentGrid.Children.Add(bottomRightColumn);
                outerGrid.Children.Add(contentGrid);

                var actionColumn = new StackLayout {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.Center
                };
                Grid.SetRow(actionColumn, 0);
                Grid.SetColumn(actionColumn, 1);

                var eventButtons = new StackLayout {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // The event buttons are hidden while the view model's IsMultiSelectMode matches
                // "True" and shown while it matches "False"; the selection buttons below use the
                // opposite pair, so the two groups swap places when the mode changes.
                eventButtons.Triggers.Add(MultiSelectModeTrigger("True", false));
                eventButtons.Triggers.Add(MultiSelectModeTrigger("False", true));

                var startEventButton = new ImageButton {
                    StyleClass = new List<string> { "ImageButtonExpanderStyle" }
                };
                startEventButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanSeeStartEvent"));
                startEventButton.SetValue(ImageButton.SourceProperty, ImageResource("eventstart.png"));
                startEventButton.SetBinding(ImageButton.CommandProperty, new Binding("OnStartEventCommand"));
                // The "." path passes the item itself as the parameter to a command that is also
                // read from the item.
                startEventButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
                eventButtons.Children.Add(startEventButton);

                var endEventButton = new ImageButton {
                    StyleClass = new List<string> { "ImageButtonExpanderStyle" }
                };
                // Start and end buttons have separate visibility flags, so the item decides which,
                // if either, is offered.
                endEventButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanSeeEndEvent"));
                endEventButton.SetValue(ImageButton.SourceProperty, ImageResource("eventend.png"));
                endEventButton.SetBinding(ImageButton.CommandProperty, new Binding("OnEndEventCommand"));
                endEventButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
                eventButtons.Children.Add(endEventButton);
                actionColumn.Children.Add(eventButtons);

                var selectionButtons = new StackLayout {
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                selectionButtons.Triggers.Add(MultiSelectModeTrigger("True", true));
                selectionButtons.Triggers.Add(MultiSelectModeTrigger("False", false));

                var checkedButton = new ImageButton();
                checkedButton.SetValue(ImageButton.SourceProperty, ImageResource("checkbox_checked.png"));
                // IsSelected shows this button and, through InverseBoolConverter, the unchecked
                // one below, so one of the pair is visible at a time.
                checkedButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected"));
                checkedButton.WidthRequest = 64;
                checkedButton.HeightRequest = 40;
                checkedButton.BackgroundColor = Colors.Transparent;
                // The command comes from the nearest ancestor whose BindingContext is a
                // MissionsViewModel, not from the item, and receives the item's Id. It stays unset
                // until the Grid is placed under such an ancestor.
                checkedButton.SetBinding(ImageButton.CommandProperty, new Binding("OnSelectItemCommand", source: MissionsViewModelSource()));
                checkedButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("Id"));
                selectionButtons.Children.Add(checkedButton);

                var uncheckedButton = new ImageButton();
                uncheckedButton.SetValue(ImageButton.SourceProperty, ImageResource("checkbox_unchecked.png"));
                uncheckedButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected",
                    converter: (IValueConverter)FindResource("InverseBoolConverter")));
                uncheckedButton.WidthRequest = 64;
                uncheckedButton.HeightRequest = 40;
                uncheckedButton.BackgroundColor = Colors.Transparent;
                // Same command and Id as the checked button, so which of the two is visible does
                // not change what a tap sends.
                uncheckedButton.SetBinding(ImageButton.CommandProperty, new Binding("OnSelectItemCommand", source: MissionsViewModelSource()));
                uncheckedButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("Id"));
                selectionButtons.Children.Add(uncheckedButton);
                actionColumn.Children.Add(selectionButtons);
                outerGrid.Children.Add(actionColumn);

                // It is added last with no row or column set, so it sits in row 0, column 0 on top
                // of the card content. Taps there go to OnTapCommand or OnLongPressCommand with
                // the item Id, and the end of a long press to OnReleaseCommand. The action column in
                // column 1 is not covered, so its buttons still take their own taps.
                var gestureArea = new MR.Gestures.BoxView();
                gestureArea.SetBinding(MR.Gestures.BoxView.LongPressingCommandProperty, new Binding("OnLongPressCommand"));
                gestureArea.SetBinding(MR.Gestures.BoxView.LongPressingCommandParameterProperty, new Binding("Id"));
                // No command parameter is bound for the release, unlike the long-press start and
                // the tap.
                gestureArea.SetBinding(MR.Gestures.BoxView.LongPressedCommandProperty, new Binding("OnReleaseCommand"));
                gestureArea.SetBinding(MR.Gestures.BoxView.TappedCommandProperty, new Binding("OnTapCommand"));
                gestureArea.SetBinding(MR.Gestures.BoxView.TappedCommandParameterProperty, new Binding("Id"));
                outerGrid.Children.Add(gestureArea);

                // outerGrid is the only child, so the root's bottom margin of 5 spaces consecutive
                // items apart.
                rootGrid.Children.Add(outerGrid);
                return rootGrid;
            }

            /// <summary>
            /// A new source is made per binding; FindAncestorBindingContext walks up the parents to
            /// the first BindingContext of type MissionsViewModel.
            /// </summary>
            private static RelativeBindingSource MissionsViewModelSource() {
                return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MissionsViewModel));
            }

            /// <summary>
            /// Builds a StackLayout trigger on the ancestor's IsMultiSelectMode. While the value
            /// matches, IsVisible is set to isVisible; when it stops matching, the setter is
            /// undone. For example, ("True", false) hides a group in multi-select mode, and
            /// ("False", true) shows it again outside that mode.
            /// </summary>
            private static DataTrigger MultiSelectModeTrigger(string value, bool isVisible) {
                var trigger = new DataTrigger(typeof(StackLayout)) {
                    Binding = new Binding("IsMultiSelectMode", source: MissionsViewModelSource()),
                    Value = value
                };
                trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = isVisible });
                return trigger;
            }

            /// <summary>
            /// Runs ImageResourceMarkupExtension directly with no service provider and returns
            /// whatever it provides for the given file name.
            /// </summary>
            private static object ImageResource(string source) {
                return ((IMarkupExtension)new ImageResourceMarkupExtension { Source = source }).ProvideValue(null);
            }

            /// <summary>
            /// Search order: each entry of parentValues, as a ResourceDictionary, then as a
            /// VisualElement's Resources, then Application.Current.Resources. For example, a key
            /// absent from the parent dictionary but defined at application level is returned by
            /// the third check.
            /// </summary>
            private object FindResource(string key) {
                foreach (object parent in parentValues) {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                        return dictionaryValue;
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out object elementValue))
                        return elementValue;
                }
                // With no current Application, the application lookup is skipped and a missing key
                // goes straight to the exception naming that key.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
