using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DorvaLin.App.Controls;
using DorvaLin.App.MarkupExtensions;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Resources {
public partial class MissionDataTemplateDictionary : global::Microsoft.Maui.Controls.ResourceDictionary {

    /// <summary>
    /// Builds the detail cell as a four-column grid: a 10-wide new-mission stripe, the left stack,
    /// the right content in the Star column, and the start and end buttons. Rows 0 to 2 hold
    /// content, and row 3 is a fixed 2-unit separator row across all columns.
    /// </summary>
    internal object CreateOtherDetailViewTemplate()
    {
        var grid = new Grid
        {
            Padding = new Thickness(5d),
            BackgroundColor = Colors.White
        };
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2d) });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

        // A tap anywhere on the cell runs OnSwipeMissionCommand on the MissionsViewModel ancestor.
        // The Id parameter is read from the mission item itself.
        var tapGesture = new TapGestureRecognizer();
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("OnSwipeMissionCommand", source: FindViewModelSource()));
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));
        grid.GestureRecognizers.Add(tapGesture);

        var separator = new BoxView
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            HeightRequest = 2d
        };
        // Row 3 has a fixed height of 2, the same as HeightRequest, so the separator keeps that
        // height however tall the content grows.
        Grid.SetRow(separator, 3);
        Grid.SetColumn(separator, 0);
        Grid.SetColumnSpan(separator, 4);
        separator.SetValue(VisualElement.BackgroundColorProperty, FindResource("DigitalEditionDark"));
        grid.Children.Add(separator);

        var newMissionMarker = new BoxView
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            WidthRequest = 10d
        };
        Grid.SetRow(newMissionMarker, 0);
        Grid.SetColumn(newMissionMarker, 0);
        // Spanning rows 0 to 2 makes the stripe run the full content height but stop above the
        // separator.
        Grid.SetRowSpan(newMissionMarker, 3);
        newMissionMarker.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("Status",
                converter: (IValueConverter)FindResource("EMissionStatusConverter"),
                converterParameter: EMissionStatus.New));
        newMissionMarker.SetValue(VisualElement.BackgroundColorProperty, FindResource("EventNewMission2"));
        grid.Children.Add(newMissionMarker);

        var leftColumn = new StackLayout();
        Grid.SetRow(leftColumn, 0);
        Grid.SetColumn(leftColumn, 1);
        Grid.SetRowSpan(leftColumn, 3);

        var topLeftLabel = new PiledFormattedLabel();
        topLeftLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellTopLeft"));
        leftColumn.Children.Add(topLeftLabel);

        leftColumn.Children.Add(CreateMissionTypeImage("IconTopLeft"));

        var bottomLeftLabel = new PiledFormattedLabel();
        bottomLeftLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellBottomLeft"));
        leftColumn.Children.Add(bottomLeftLabel);

        leftColumn.Children.Add(CreateMissionTypeImage("IconBottomLeft"));
        grid.Children.Add(leftColumn);

        var topRightLabel = new PiledFormattedLabel();
        Grid.SetRow(topRightLabel, 0);
        Grid.SetColumn(topRightLabel, 2);
        topRightLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellTopRight"));
        grid.Children.Add(topRightLabel);

        var rightColumn = new StackLayout();
        // Only the right side is split into rows. The top label takes the Auto row 0, and this
        // stack takes the Star row 1, so it absorbs any extra height coming from the left column.
        Grid.SetRow(rightColumn, 1);
        Grid.SetColumn(rightColumn, 2);

        var bottomRightLabel = new PiledFormattedLabel();
        bottomRightLabel.SetBinding(BindableObject.BindingContextProperty, new Binding("CellBottomRight"));
        rightColumn.Children.Add(bottomRightLabel);

        var markers = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.StartAndExpand
        };

        var hazardousImage = new Image
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 48d
        };
        hazardousImage.SetValue(Image.SourceProperty, LoadImageResource("mission_hazardous_red.png"));
        hazardousImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasHazardous"));
        markers.Children.Add(hazardousImage);

        var memoMarker = new AbsoluteLayout
        {
            WidthRequest = 32d,
            HeightRequest = 32d
        };
        memoMarker.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasMemo"));

        var memoCircle = new BoxView
        {
            CornerRadius = new CornerRadius(25d),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            WidthRequest = 32d,
            HeightRequest = 32d
        };
        memoCircle.SetValue(VisualElement.BackgroundColorProperty, FindResource("DigitalEditionPrimary"));
        memoMarker.Children.Add(memoCircle);

        var memoLabel = new Label
        {
            Text = "i",
            WidthRequest = 32d,
            HeightRequest = 32d,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            FontSize = 22d,
            TextColor = Colors.White
        };
        memoMarker.Children.Add(memoLabel);

        markers.Children.Add(memoMarker);
        rightColumn.Children.Add(markers);
        grid.Children.Add(rightColumn);

        var buttons = new StackLayout();
        Grid.SetRow(buttons, 0);
        Grid.SetColumn(buttons, 3);
        Grid.SetRowSpan(buttons, 3);

        var startButton = new ImageButton
        {
            CornerRadius = 20,
            WidthRequest = 64d,
            HeightRequest = 64d,
            Padding = new Thickness(10d)
        };
        startButton.SetValue(VisualElement.StyleProperty, FindResource("ImageButtonExpanderStyle"));
        startButton.SetValue(ImageButton.SourceProperty, LoadImageResource("eventStart.png"));
        // Start is enabled from Status through its own converter with no parameter, while end uses
        // the shared converter against Started, so the two buttons can react differently to the
        // same Status.
        startButton.SetBinding(VisualElement.IsEnabledProperty,
            new Binding("Status",
                converter: (IValueConverter)FindResource("EMissionStatusStartConverter")));
        // Unlike the standard template, the start and end commands here come from the
        // MissionsViewModel ancestor rather than the item, with the whole item passed as the
        // parameter.
        startButton.SetBinding(ImageButton.CommandProperty,
            new Binding("OnStartEventCommand", source: FindViewModelSource()));
        startButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
        buttons.Children.Add(startButton);

        var endButton = new ImageButton
        {
            CornerRadius = 20,
            WidthRequest = 64d,
            HeightRequest = 64d,
            Padding = new Thickness(10d)
        };
        endButton.SetValue(VisualElement.StyleProperty, FindResource("ImageButtonExpanderStyle"));
        endButton.SetValue(ImageButton.SourceProperty, LoadImageResource("eventStop.png"));
        endButton.SetBinding(VisualElement.IsEnabledProperty,
            new Binding("Status",
                converter: (IValueConverter)FindResource("EMissionStatusConverter"),
                converterParameter: EMissionStatus.Started));
        endButton.SetBinding(ImageButton.CommandProperty,
            new Binding("OnEndEventCommand", source: FindViewModelSource()));
        endButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
        buttons.Children.Add(endButton);

        grid.Children.Add(buttons);
        return grid;
    }

    /// <summary>
    /// Both the image and its background bind to the same icon property, so the two converters
    /// always receive the same value. The width here is 96.
    /// </summary>
    private Image CreateMissionTypeImage(string iconPath)
    {
        var image = new Image
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 96d
        };
        image.SetBinding(Image.SourceProperty,
            new Binding(iconPath, converter: (IValueConverter)FindResource("MissionTypeImageConverter")));
        image.SetBinding(VisualElement.BackgroundColorProperty,
            new Binding(iconPath, converter: (IValueConverter)FindResource("MissionTypeBgConverter")));
        return image;
    }

    /// <summary>
    /// Each call creates a new source. Bindings that use it skip the mission item and look upward
    /// for the nearest MissionsViewModel binding context.
    /// </summary>
    private static RelativeBindingSource FindViewModelSource()
    {
        return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MissionsViewModel));
    }

    private static object LoadImageResource(string source)
    {
        var extension = new ImageResourceMarkupExtension { Source = source };
        return ((IMarkupExtension)extension).ProvideValue(null);
    }

    /// <summary>
    /// Looks in this dictionary first, then in the application resources. A missing key returns
    /// null instead of throwing, so callers that cast the result get a null converter or value with
    /// no error while the template is built.
    /// </summary>
    private object FindResource(string key)
    {
        if (TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }
}
}
