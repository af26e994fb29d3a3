using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='CapturedResultReceiver']"
	[Register ("com/dynamsoft/cvr/CapturedResultReceiver", "", "Com.Dynamsoft.Cvr.ICapturedResultReceiverInvoker")]
	public interface ICapturedResultReceiver : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='CapturedResultReceiver']/method[@name='onCapturedResultReceived' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResult']]"
		[Register ("onCapturedResultReceived", "(Lcom/dynamsoft/cvr/CapturedResult;)V", "GetOnCapturedResultReceived_Lcom_dynamsoft_cvr_CapturedResult_Handler:Com.Dynamsoft.Cvr.ICapturedResultReceiverInvoker, Dynamsoft.CaptureVisionRouter.Android")]
		void OnCapturedResultReceived (global::Com.Dynamsoft.Cvr.CapturedResult? result);
	}
}
