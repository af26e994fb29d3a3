/*
 * Builds in code the view tree for one auto-event mission card and returns it through the partial
 * dictionary's CreateAutoEventTemplate. Each call creates a new builder that keeps the owning
 * dictionary, so converter lookups try that dictionary first and then the application's resources.
 * The tree is a root grid around a card grid. The card's white background spans both of its
 * columns, and its content grid holds a status marker, a left stack of a label and two icons, and
 * right-hand labels. Each of these binds to a property of the item's binding context, and a
 * converter key found nowhere throws while the tree is being built.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DorvaLin.App.Controls;
using DorvaLin.App.Models.Enums;
namespace DorvaLin.App.Resources {
    public partial class MissionDataTemplateDictionary : ResourceDictionary {
        /// <summary>
        /// A new builder runs on every call, so each returned tree is its own set of views and
        /// nothing is cached between calls.
        /// </summary>
        private object CreateAutoEventTemplate() => new AutoEventTemplateBuilder(this).LoadDataTemplate();

        private sealed partial class AutoEventTemplateBuilder {
            /// <summary>
            /// FindResource scans this lookup chain in order. It holds only the parent dictionary,
            /// so keys there take precedence over application-level keys.
            /// </summary>
            private readonly object[] parentValues;

            internal AutoEventTemplateBuilder(MissionDataTemplateDictionary parent) {
                parentValues = new object[] { parent };
            }

            internal object LoadDataTemplate() {
                // The bottom margin of 5 keeps neighbouring cards apart.
                var rootGrid = new Grid { Margin = new Thickness(0, 0, 0, 5) };

                var cardGrid = new Grid();
                cardGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
                cardGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                cardGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

                var cardBackground = new BoxView {
                    StyleClass = new List<string>(1) { "BoxViewWhiteCardStyle" },
                    CornerRadius = new CornerRadius(0)
                };
                Grid.SetRow(cardBackground, 0);
                Grid.SetColumn(cardBackground, 0);
                // Spanning both columns of row 0 puts the white background behind contentGrid,
                // which itself sits only in column 0.
                Grid.SetColumnSpan(cardBackground, 2);
                cardGrid.Children.Add(cardBackground);

                var contentGrid = new Grid();
                Grid.SetRow(contentGrid, 0);
                Grid.SetColumn(contentGrid, 0);
                contentGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
                contentGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
                contentGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
                // Column 0 is a fixed 10-unit strip for the status marker. Columns 1 and 2 split
                // the remaining width equally, and column 3 sizes to content but no child below is
                // placed in it.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(10)));
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

                var newStatusMarker = new BoxView {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = 10,
                    Margin = new Thickness(5, 15, 0, 15)
                };
                Grid.SetRow(newStatusMarker, 0);
                Grid.SetRowSpan(newStatusMarker, 3);
                Grid.SetColumn(newStatusMarker, 0);
                // Visibility follows Status, passed through EMissionStatusConverter with
                // EMissionStatus.New as the parameter. What shows for other statuses depends on
                // that converter.
                newStatusMarker.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Status", converter: (IValueConverter)FindResource("EMissionStatusConverter"), converterParameter: EMissionStatus.New));
                contentGrid.Children.Add(newStatusMarker);

                var leftStack = new StackLayout { Padding = new Thickness(0, 5, 0, 0) };
                Grid.SetRow(leftStack, 0);
                Grid.SetColumn(leftStack, 1);
                Grid.SetRowSpan(leftStack, 3);

                var topLeftLabel = new PiledFormattedLabel();
                // The label's BindingContext is set to the CellTopLeft sub-object, so whatever the
                // label binds internally resolves against that value and not the whole item.
                topLeftLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellTopLeft"));
                leftStack.Children.Add(topLeftLabel);

                var topLeftIcon = new Image {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 48
                };
                // Both the image and its background colour come from the same IconTopLeft value,
                // through two different converters.
                topLeftIcon.SetBinding(Image.SourceProperty,
                    new Binding("IconTopLeft", converter: (IValueConverter)FindResource("MissionTypeImageConverter")));
                topLeftIcon.SetBinding(VisualElement.BackgroundColorProperty,
                    new Binding("IconTopLeft", converter: (IValueConverter)FindResource("MissionTypeBgConverter")));
                leftStack.Children.Add(topLeftIcon);

                var bottomLeftIcon = new Image {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 48
                };
                bottomLeftIcon.SetBinding(Image.SourceProperty,
                    new Binding("IconBottomLeft", converter: (IValueConverter)FindResource("MissionTypeImageConverter")));
                bottomLeftIcon.SetBinding(VisualElement.BackgroundColorProperty,
                    new Binding("IconBottomLeft", converter: (IValueConverter)FindResource("MissionTypeBgConverter")));
                leftStack.Children.Add(bottomLeftIcon);
                contentGrid.Children.Add(leftStack);

                var topRightLabel = new PiledFormattedLabel();
                Grid.SetRow(topRightLabel, 0);
                Grid.SetColumn(topRightLabel, 2);
                topRightLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellTopRight"));
                // Sets padding to zero through the bindable property on this label only; the other
                // two labels keep their default padding.
                topRightLabel.SetValue(Label.PaddingProperty, new Thickness(0, 0, 0, 0));
                contentGrid.Children.Add(topRightLabel);

                var bottomRightStack = new StackLayout { Padding = new Thickness(0, 5, 0, 5) };
                Grid.SetRow(bottomRightStack, 1);
                Grid.SetColumn(bottomRightStack, 2);
                // Rows 1 and 2 of column 2 place this stack directly under topRightLabel, which
                // holds row 0.
                Grid.SetRowSpan(bottomRightStack, 2);

                var bottomRightLabel = new PiledFormattedLabel();
                bottomRightLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellBottomRight"));
                bottomRightStack.Children.Add(bottomRightLabel);
                contentGrid.Children.Add(bottomRightStack);

                cardGrid.Children.Add(contentGrid);
                rootGrid.Children.Add(cardGrid);
                return rootGrid;
            }

            /// <summary>
            /// Each entry in parentValues is tried first as a ResourceDictionary and then as a
            /// VisualElement's Resources, and the first match returns. Only after the whole chain
            /// misses does the application's dictionary get checked.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                            return dictionaryValue;
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementValue))
                            return elementValue;
                    }
                }
                // The null-conditional lets lookup reach the throw below instead of failing when
                // no Application exists yet.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                // A missing key throws instead of returning null, so the IValueConverter casts in
                // LoadDataTemplate never receive null from a lookup miss.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
