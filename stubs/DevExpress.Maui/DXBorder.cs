// Stand-in for the DevExpress.Maui.Controls namespace, which the app only imports
// (MissionsHistoryPage.xaml.cs): its one type, a MAUI Border, so that the namespace exists.
namespace DevExpress.Maui.Controls;

public class DXBorder : Microsoft.Maui.Controls.Border
{
}
