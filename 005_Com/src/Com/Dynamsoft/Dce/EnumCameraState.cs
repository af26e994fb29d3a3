/*
 * Mirrors the Java camera-state annotation as int constants, the codes
 * ICameraStateListener.OnCameraStateChanged is marked to receive; by value they run Opening 0,
 * Opened 1, Closing 2, Closed 3, though they are declared alphabetically.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='EnumCameraState']"
	[Register ("com/dynamsoft/dce/EnumCameraState", "", "Com.Dynamsoft.Dce.IEnumCameraStateInvoker")]
	public interface IEnumCameraState : global::Java.Lang.Annotation.IAnnotation
	{
		[Register ("CLOSED")]
		public const int Closed = 3;

		[Register ("CLOSING")]
		public const int Closing = 2;

		[Register ("OPENED")]
		public const int Opened = 1;

		[Register ("OPENING")]
		public const int Opening = 0;
	}
}
