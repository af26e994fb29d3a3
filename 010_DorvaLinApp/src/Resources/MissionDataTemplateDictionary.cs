/*
 * Registers mission converters, a load icon image and three data templates under string keys.
 */
using DorvaLin.App.ValueConverters;

namespace DorvaLin.App.Resources;

public partial class MissionDataTemplateDictionary: ResourceDictionary
{
    /// <summary>
    /// One dictionary, shared by every caller of this property.
    /// </summary>
    public static MissionDataTemplateDictionary SharedInstance { get; } = new MissionDataTemplateDictionary();

    public MissionDataTemplateDictionary()
	{
		InitializeComponent();
	}

    private void InitializeComponent()
    {
        Add("MissionTypeImageConverter", new MissionTypeToImageConverter());
        Add("MissionTypeBgConverter", new MissionTypeToBackgroundColorConverter());
        Add("InverseBoolConverter", new InverseBoolValueConverter());
        Add("EMissionStatusConverter", new EMissionStatusToBooleanConverter());
        Add("EMissionStatusStartConverter", new EMissionStatusStartToBooleanConverter());

        Add("Load", new Image
        {
            Source = ImageSource.FromFile("icon_load.png")
        });

        Add("StandardTemplate", new DataTemplate(CreateStandardTemplate));
        Add("StdTplt_OthDetView", new DataTemplate(CreateOtherDetailViewTemplate));
        Add("AutoEvtTemplate", new DataTemplate(CreateAutoEventTemplate));
    }
}
