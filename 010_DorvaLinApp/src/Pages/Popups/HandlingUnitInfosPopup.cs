/*
 * Builds a read-only popup that lists the handling units of the scan view model that were not
 * added on the fly, shown under the selected mission's address. The constructor creates a title,
 * an address block, a missing-units header and the unit list. It places them in alternate rows of
 * the seven-row grid from BuildComponents and makes that grid the page content. The only button
 * runs the view model's UpdatePopupUserAnswerCommand with false.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DorvaLin.App.Controls;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Templates;
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.ViewModels;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups
{
    public class HandlingUnitInfosPopup : PopupPageBase
    {
        public HandlingUnitInfosPopup(HandlingUnitsScanViewModel viewModel)
        {
            BindingContext = viewModel;

            // This is a deferred Where query, so Barcodes is filtered when the ListView enumerates
            // it, not here. Units flagged AddedOnFly are left out.
            IEnumerable<HandlingUnitScanApp> handlingUnits = viewModel.Barcodes.Where(hu => !hu.AddedOnFly);

            StackLayout scrollContent = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            FormattedLabel titleLabel = new FormattedLabel
            {
                BindingContext = new TemplatedText
                {
                    Value = App.GetStringResource("HandlingUnitsScanPage_Popup_Infos_Title"),
                    IsTitle = true
                }
            };

            var addressText = new List<TemplatedText>();
            // A delivery (unloading) shows the consignee address, any other mission type shows the consignor.
            var addressType = viewModel.SelectedMission.Type is DorvaLin.Models.Metiers.Enums.EMissionType.DELIVERY_MISSION or DorvaLin.Models.Metiers.Enums.EMissionType.Unloading ? App.GetStringResource("CONSIGNEE") : App.GetStringResource("CONSIGNOR");
            addressText.Add(new TemplatedText {Value = addressType, FontBold = true});
            // The address name comes first, followed by each entry of Address, all joined by CRLF
            // so every part sits on its own line. For example, a name plus two address lines gives
            // three lines.
            addressText.Add(new TemplatedText {Value = viewModel.SelectedMission.Address.AddressName + "\r\n" + string.Join("\r\n", viewModel.SelectedMission.Address.Address)});
            PiledFormattedLabel addressLabel = new PiledFormattedLabel()
            {
                BindingContext = addressText
            };
            
            scrollContent.Add(addressLabel);

            FormattedLabel missingHandlingUnitsLabel = new FormattedLabel
            {
                BindingContext = new TemplatedText
                {
                    Value = App.GetStringResource("HandlingUnitsScanPage_Popup_Missing_Title") ?? "",
                    IsTitle = true
                }
            };
            scrollContent.Add(missingHandlingUnitsLabel);

            ListView list = new ListView(ListViewCachingStrategy.RetainElement);

            list.StyleClass = new string[] { "SelectionListTitleLabelStyle" };
            list.ItemsSource = handlingUnits;
            list.VerticalScrollBarVisibility = ScrollBarVisibility.Always;
            list.ItemTemplate = new DataTemplate(typeof(HandlingUnitScanViewCell));
            list.RowHeight = 48;

            // Clears the selection at once, so tapping a row leaves no item highlighted and the
            // list acts as display only. The selection event raised by that reset finds
            // SelectedItem already null, so it stops there.
            list.ItemSelected += (s, e) =>
            {
                list.SelectedItem = null;
            };

            StackLayout buttonLayout = new StackLayout { VerticalOptions = LayoutOptions.EndAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            var Button = new Button
            {
                Text = App.GetStringResource("ButtonClose"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                StyleClass = new string[] { "RoundedButtonModerateEmphazeStyle" },
            }; 
            // The path is resolved on the inherited BindingContext, the view model, so the command
            // is taken from HandlingUnitsScanViewModel and receives false as its parameter.
            Button.SetBinding(Button.CommandProperty, new Binding
            {
                Path = nameof(HandlingUnitsScanViewModel.UpdatePopupUserAnswerCommand)
            });
            Button.CommandParameter = false;
            buttonLayout.Add(Button);

            // Views go into rows 0, 2, 4 and 6, and the Auto rows 1, 3 and 5 are left empty. Row 4
            // is the only star row, so the list gets whatever height remains.
            InnerGrid.Add(titleLabel);
            Grid.SetRow(titleLabel, 0);

            InnerGrid.Add(scrollContent);
            Grid.SetRow(scrollContent, 2);

            InnerGrid.Add(list);
            Grid.SetRow(list, 4);

            InnerGrid.Add(buttonLayout);
            Grid.SetRow(buttonLayout, 6);

            // The indexer lookup and the cast require the application resources to define
            // DigitalBackground as a Color.
            InnerGrid.BackgroundColor = (Color)Application.Current.Resources["DigitalBackground"];

            // Replaces the page content with the grid itself.
            Content = InnerGrid;
        }

        /// <summary>
        /// Seven rows match the placements in the constructor: title in row 0, address block in row
        /// 2, star-sized list in row 4 and button in row 6.
        /// </summary>
        protected override void BuildComponents()
        {
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }); //title
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        }
    
    }
}
