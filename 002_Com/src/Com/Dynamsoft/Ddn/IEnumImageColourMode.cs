using Android.Runtime;

namespace Com.Dynamsoft.Ddn
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.ddn']/interface[@name='EnumImageColourMode']"
	[Register ("com/dynamsoft/ddn/EnumImageColourMode", "", "Com.Dynamsoft.Ddn.IEnumImageColourModeInvoker")]
	public interface IEnumImageColourMode : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/interface[@name='EnumImageColourMode']/field[@name='ICM_BINARY']"
		[Register ("ICM_BINARY")]
		public const int IcmBinary = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/interface[@name='EnumImageColourMode']/field[@name='ICM_COLOUR']"
		[Register ("ICM_COLOUR")]
		public const int IcmColour = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.ddn']/interface[@name='EnumImageColourMode']/field[@name='ICM_GRAYSCALE']"
		[Register ("ICM_GRAYSCALE")]
		public const int IcmGrayscale = 1;
	}
}
