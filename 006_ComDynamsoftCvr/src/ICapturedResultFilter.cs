using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='CapturedResultFilter']"
	[Register ("com/dynamsoft/cvr/CapturedResultFilter", "", "Com.Dynamsoft.Cvr.ICapturedResultFilterInvoker")]
	public interface ICapturedResultFilter : IJavaObject, IJavaPeerable {
	}
}
