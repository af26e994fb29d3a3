/*
 * Builds the mission detail rail from the user's configured detail template, with one
 * DetailContainerControl per configured container. Each container is shown only while the view
 * model's DetailContent matches the content type taken from that container's icon. The rail is
 * cleared and rebuilt on every binding context change.
 */
namespace DorvaLin.App.Controls;

using Microsoft.Maui.Controls;
using DorvaLin.App.Pages;
using DorvaLin.App.ValueConverters;
using DorvaLin.App.ViewModels;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Settings.Templates;

public class MissionDetailRailControl : StackLayout
{
    public MissionDetailRailControl()
    { }

    protected override void OnBindingContextChanged()
    {
        this.Children.Clear();
        EMissionDetailContent currentDetailContentType;

        // The binding context must be a MissionDetailRailViewModel, or this access throws. With no
        // template configured, the rail stays empty after the clear above.
        DetailDisplayTemplate? detailModel = (this.BindingContext as MissionDetailRailViewModel)!.ConsumerService.UserConfigurationService.MissionsDetailModel;

        if (detailModel is not null)
        {
            currentDetailContentType = EMissionDetailContent.General;
            detailModel.Containers.ForEach(oneContainerPage =>
            {
                // Unknown icon names fall back to General, so such containers show together with
                // the "general" one.
                switch (oneContainerPage.Icon)
                {
                    case "general":
                        currentDetailContentType = EMissionDetailContent.General;
                        break;
                    case "article":
                        currentDetailContentType = EMissionDetailContent.Articles;
                        break;
                    case "hazardous":
                        currentDetailContentType = EMissionDetailContent.Hazardous;
                        break;
                    case "memo":
                        currentDetailContentType = EMissionDetailContent.Memo;
                        break;
                    default:
                        currentDetailContentType = EMissionDetailContent.General;
                        break;
                }

                DetailContainerControl missionContainer = new DetailContainerControl();
                // The enum value is fixed as the converter parameter when the binding is created,
                // so each container keeps its own type even though the variable is reused.
                missionContainer.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("DetailContent", BindingMode.Default,
                    new EMissionDetailContentToBooleanConverter(),
                    currentDetailContentType));
                missionContainer.BindingContext = this.BindingContext;
                missionContainer.Build(oneContainerPage);
                this.Add(missionContainer);
            });
        }
    }
}
