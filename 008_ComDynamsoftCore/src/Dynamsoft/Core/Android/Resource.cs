/*
 * Holds the app's resource IDs, and its static constructor refreshes their values before first
 * use.
 */
namespace Dynamsoft.Core.Android
{
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
		static Resource ()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
	}
}
