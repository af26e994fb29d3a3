/*
 * Shows a popup of images from the view model's ImageObsCollection, with an optional title row and
 * a Close button bound to the view model's ClosePopupCommand. Each item is drawn with a data
 * template fetched by key from GenericDataTemplateDictionary, and BuildComponents defines the
 * three rows the constructor fills by index.
 */
using DorvaLin.App.Resources;
using DorvaLin.App.Models.Templates;
using DorvaLin.App.ViewModels;
using DorvaLin.App.Controls;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups
{
    public class ListImagePopup : PopupPageBase
    {
        public ListImagePopup(PictureWrapperViewModel viewModel, List<byte[]> dataSource = null, System.Windows.Input.ICommand SelectCommand = null, string? title = null)
        {
            this.BindingContext = viewModel;
            // The title row is added only for a non-empty title; otherwise row 0, sized Auto,
            // stays empty and collapses.
            if (!string.IsNullOrEmpty(title))
            {
                var labelTitle = new XLabel("SelectionListTitleLabelStyle")
                {
                    Text = title ?? App.GetStringResource("ListSelectionPopup_Title_Label"),
                };
                labelTitle.Text = title;
                InnerGrid.Add(labelTitle);
                Grid.SetRow(labelTitle, 0);
            }
            Microsoft.Maui.Controls.CollectionView collectionView = new Microsoft.Maui.Controls.CollectionView
            {
                StyleClass = new List<string> { "SelectionListViewStyle" },
                ItemsSource = viewModel.ImageObsCollection,
                VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand,
                BindingContext = viewModel.ImageObsCollection
            };
            GenericDataTemplateDictionary dataTemplates = new GenericDataTemplateDictionary();
            // The as cast yields null if the key maps to something other than a DataTemplate,
            // which leaves the view without an item template.
            collectionView.ItemTemplate = dataTemplates["DisposableImagePictureWrapperDataTemplate"] as Microsoft.Maui.Controls.DataTemplate;

            InnerGrid.Add(collectionView);
            Grid.SetRow(collectionView, 1);
            var buttonDismiss = new Microsoft.Maui.Controls.Button
            {
                StyleClass = new List<string> { "RoundedButtonModerateEmphazeStyle" },
                Text = App.GetStringResource("ButtonClose")
            };
            buttonDismiss.SetBinding(Microsoft.Maui.Controls.Button.CommandProperty, new Microsoft.Maui.Controls.Binding("ClosePopupCommand"));
            InnerGrid.Add(buttonDismiss);
            Grid.SetRow(buttonDismiss, 2);
            // Filling on both axes lets the grid take the whole popup area, so the Star row can
            // give the image list all the space left over.
            InnerGrid.HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill;
            InnerGrid.VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill;
        }

        protected override void BuildComponents()
        {
            // Row 0 holds the title (Auto), row 1 the image list (Star, takes the remaining
            // height) and row 2 the Close button (Auto).
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Star) });
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto) });
        }
    }
}
