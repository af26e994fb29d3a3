using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='PhotoListener']"
	[Register ("com/dynamsoft/dce/PhotoListener", "", "Com.Dynamsoft.Dce.IPhotoListenerInvoker")]
	public interface IPhotoListener : IJavaObject, IJavaPeerable {
	}
}
