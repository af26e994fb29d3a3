// Stand-in for DevExpress' DXCollectionView: a MAUI CollectionView, so ItemsSource, ItemTemplate
// and the view model's Microsoft.Maui.Controls.SelectionMode bind as they are written.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.CollectionView")]

namespace DevExpress.Maui.CollectionView;

public class DXCollectionView : Microsoft.Maui.Controls.CollectionView
{
}
