/*
 * Exposes the Java camera-position annotation's int codes as C# constants, 0 for the back camera
 * and 1 for the front, each tied to its Java field name by Register.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='EnumCameraPosition']"
	[Register ("com/dynamsoft/dce/EnumCameraPosition", "", "Com.Dynamsoft.Dce.IEnumCameraPositionInvoker")]
	public interface IEnumCameraPosition : global::Java.Lang.Annotation.IAnnotation
	{
		[Register ("CP_BACK")]
		public const int CpBack = 0;

		[Register ("CP_FRONT")]
		public const int CpFront = 1;
	}
}
