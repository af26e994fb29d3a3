using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='VideoFrameListener']"
	[Register ("com/dynamsoft/dce/VideoFrameListener", "", "Com.Dynamsoft.Dce.IVideoFrameListenerInvoker")]
	public interface IVideoFrameListener : IJavaObject, IJavaPeerable {
	}
}
