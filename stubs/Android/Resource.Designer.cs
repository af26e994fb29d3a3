// Stands in for the Android runtime's _Microsoft.Android.Resource.Designer assembly, the base of
// the binding libraries' Resource classes; they bring no resources of their own here. The app's
// own ids come from aapt, through Resource.targets, as ResourceConstant.
namespace _Microsoft.Android.Resource.Designer
{
    public class Resource
    {
    }
}
