/*
 * Builds a tabbed mission detail page whose tabs come from the user's configured detail template.
 * The constructor binds the shared mission detail view model from the locator, and the
 * binding-context handler then adds one tab per template container, filling its body from that
 * container and, for "general" or "memo" icons, a footer of event or contact buttons.
 */
using Microsoft.Maui.Controls;
using DorvaLin.App.Controls;
using DorvaLin.App.Helpers;
using DorvaLin.App.Managers;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Utility;

#nullable disable
namespace DorvaLin.App.Pages
{
    public class MissionDetailGenPage : TabbedPage
    {
        public MissionDetailGenPage()
        {
            BindingContext = ViewModelLocator.Instance.MissionDetailViewModel;

            Title = LocalizationResourceManager.Instance["MissionDetailPage_Title"];

            StyleClass = new[] { "TabbedPageStyle" };
        }

        /// <summary>
        /// The mission id is only logged; the content still comes from the shared view model.
        /// </summary>
        public MissionDetailGenPage(int missionId) : this()
        {
            XDebug.WriteLine($"Mission With parameters passed : {missionId}");
        }

        protected override void OnBindingContextChanged()
        {
            // The context must be a MissionDetailViewModel, because the next line dereferences it
            // unchecked.
            var currentContext = this.BindingContext as MissionDetailViewModel;

            DetailDisplayTemplate missionDetailModel = currentContext.ConsumerService.UserConfigurationService.MissionsDetailModel;

            // A null template adds no tabs.
            missionDetailModel?.Containers.ForEach(oneContainerPage =>
            {
                // The container icon also names the image, e.g. "general" gives
                // mission_general.png.
                var currentPage = new DetailMissionPageBase() { IconImageSource = ImageSource.FromFile("mission_" + oneContainerPage.Icon + ".png"), BindingContext = BindingContext };
                currentPage.MainDetailContainerControl.Build((oneContainerPage));
                // Any other icon leaves the footer empty.
                switch (oneContainerPage.Icon)
                {
                    case "general":
                        currentPage.FooterDetailContainerControl.Content = new EventButtonsGrid
                        { BindingContext = currentContext };
                        break;
                    case "memo":
                        currentPage.FooterDetailContainerControl.Content = new ContactButtonsControl
                        { BindingContext = currentContext };
                        break;
                }

                Children.Add(currentPage);
            });
        }
    }
}
