using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Resources;

/// <summary>
/// Item templates built in code and looked up by key.
/// </summary>
public class GenericDataTemplateDictionary : ResourceDictionary
{
    public GenericDataTemplateDictionary()
    {
        Add("DisposableImagePictureWrapperDataTemplate", new DataTemplate(CreateDisposableImageTemplate));
    }

    /// <summary>
    /// One picture of PictureWrapperViewModel.ImageObsCollection (a byte[] item) with a delete
    /// button that sends the item to the nearest PictureWrapperViewModel's OnDeleteImageCommand.
    /// </summary>
    private static object CreateDisposableImageTemplate()
    {
        var grid = new Grid { Padding = new Thickness(5) };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

        var image = new Image { HeightRequest = 150, Aspect = Aspect.AspectFit };
        image.BindingContextChanged += (sender, e) =>
            image.Source = image.BindingContext is byte[] bytes ? ImageSource.FromStream(() => new MemoryStream(bytes)) : null;
        grid.Add(image, 0, 0);

        var deleteButton = new Button
        {
            StyleClass = new List<string> { "DeleteButtonStyle" },
            Text = App.GetStringResource("ButtonDelete"),
            VerticalOptions = LayoutOptions.Center
        };
        deleteButton.SetBinding(Button.CommandProperty, new Binding("OnDeleteImageCommand",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PictureWrapperViewModel))));
        deleteButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
        grid.Add(deleteButton, 1, 0);
        return grid;
    }
}
