/*
 * Grid control whose children are defined in compiled XAML.
 */
using Microsoft.Maui.Controls.Xaml;

namespace DorvaLin.App.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EventButtonsGrid : Grid
	{
		public EventButtonsGrid()
		{
			// Builds those children before use.
			InitializeComponent();
		}
	}
}
