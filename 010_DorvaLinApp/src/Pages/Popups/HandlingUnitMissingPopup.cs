/*
 * Shows a popup listing the handling-unit barcodes whose WhenScanned is still unset, under a title
 * giving the missing count over the total. Both buttons bind to the view model's
 * UpdatePopupUserAnswerCommand: Validate passes true and Back passes false, so the view model
 * learns the user's answer through that one command. When missing tallies are mandatory, an extra
 * message row appears and Validate is offered only once nothing is missing. BuildComponents
 * defines five grid rows, and the constructor places each control into them by index.
 */
using DevExpress.Maui.CollectionView;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Models.App;
using DorvaLin.App.ViewModels;
using DorvaLin.App.Models.Templates;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups
{
    public class HandlingUnitMissingPopup : PopupPageBase
    {
        public HandlingUnitMissingPopup(HandlingUnitsScanViewModel viewModel, bool isMissingTalliesMandatory = false)
        {
            BindingContext = viewModel;
            // This is a deferred query, so each Count() below re-enumerates Barcodes at that
            // moment; for example, 10 barcodes with 3 unscanned gives a title ending in 3/10.
            var list = viewModel.Barcodes.Where(x => !x.WhenScanned.HasValue);

            Controls.FormattedLabel labelTitle = new Controls.FormattedLabel
            {
                BindingContext = new TemplatedText
                {
                    Value = $"{App.GetStringResource("HandlingUnitsScanPage_Popup_Missing_Title")} {list.Count()}/{viewModel.Barcodes.Count()}",
                    IsTitle = true
                },
            };

            // Row 1 holds this message only in mandatory mode; otherwise that Auto-sized row stays
            // empty and takes no height.
            if (isMissingTalliesMandatory)
            {
                var labelMessage = new Controls.XLabel
                {
                    Text = App.GetStringResource("HandlingUnitsScanPage_Popup_Missing_Text"),
                };
                InnerGrid.Add(labelMessage);
                Grid.SetRow(labelMessage, 1);
            }

            var itemsSource = viewModel.Barcodes.Where(barco => (!barco.WhenScanned.HasValue));
            var listView = new Microsoft.Maui.Controls.ListView(Microsoft.Maui.Controls.ListViewCachingStrategy.RetainElement)
            {
                ItemsSource = itemsSource,
                VerticalScrollBarVisibility = ScrollBarVisibility.Always,
                ItemTemplate = new Microsoft.Maui.Controls.DataTemplate(typeof(HandlingUnitScanViewCell)),
                RowHeight = 48,
                StyleClass = new List<string> { "SelectionListTitleLabelStyle" }
            };
            // Clearing the selection at once means a tapped row does not stay highlighted.
            listView.ItemSelected += (s, e) =>
            {
                listView.SelectedItem = null;
            };

            Microsoft.Maui.Controls.Button buttonValidate = null;
            // In mandatory mode any unscanned barcode hides Validate, leaving Back as the only
            // exit: mandatory with 3 of 10 missing shows no Validate, while mandatory with 0 of 10
            // missing does.
            if (!isMissingTalliesMandatory || list.Count()==0)
            {
                buttonValidate = new Microsoft.Maui.Controls.Button
                {
                    Text = App.GetStringResource("Generic_Validate_Label"),
                    HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand,
                    StyleClass = new List<string> { "RoundedButtonHighEmphazeStyle" }
                };
                buttonValidate.SetBinding(Microsoft.Maui.Controls.Button.CommandProperty, new Microsoft.Maui.Controls.Binding("UpdatePopupUserAnswerCommand"));
                buttonValidate.CommandParameter = true;
                InnerGrid.Add(buttonValidate);
                Grid.SetRow(buttonValidate, 3);
            }
            var buttonReject = new Microsoft.Maui.Controls.Button
            {
                Text = App.GetStringResource("Generic_Back_Label"),
                HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand,
                StyleClass = new List<string> { "RoundedButtonModerateEmphazeStyle" }
            };
            buttonReject.SetBinding(Microsoft.Maui.Controls.Button.CommandProperty, new Microsoft.Maui.Controls.Binding("UpdatePopupUserAnswerCommand"));
            buttonReject.CommandParameter = false;

            InnerGrid.Add(labelTitle);
            Grid.SetRow(labelTitle, 0);

            InnerGrid.Add(listView);
            Grid.SetRow(listView, 2);

            InnerGrid.Add(buttonReject);
            Grid.SetRow(buttonReject, 4);
        }

        /// <summary>
        /// Row 0 holds the title, row 1 the optional message, row 2 the list (Star, so it fills the
        /// leftover height), row 3 the optional Validate and row 4 Back; the indices in the
        /// constructor must match this order.
        /// </summary>
        protected override void BuildComponents()
        {
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Star) });
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition { Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto) });
        }

    }
}
