using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='CameraStateListener']"
	[Register ("com/dynamsoft/dce/CameraStateListener", "", "Com.Dynamsoft.Dce.ICameraStateListenerInvoker")]
	public interface ICameraStateListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='CameraStateListener']/method[@name='onCameraStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onCameraStateChanged", "(I)V", "GetOnCameraStateChanged_IHandler:Com.Dynamsoft.Dce.ICameraStateListenerInvoker, Dynamsoft.CameraEnhancer.Android")]
		void OnCameraStateChanged ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Dce.IEnumCameraState", Fields = new string [] {"Opening", "Opened", "Closing", "Closed"})] int p0);

	}
}
