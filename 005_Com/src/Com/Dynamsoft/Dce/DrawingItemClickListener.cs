using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='DrawingItemClickListener']"
	[Register ("com/dynamsoft/dce/DrawingItemClickListener", "", "Com.Dynamsoft.Dce.IDrawingItemClickListenerInvoker")]
	public interface IDrawingItemClickListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='DrawingItemClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.DrawingItem']]"
		[Register ("onClick", "(Lcom/dynamsoft/dce/DrawingItem;)V", "GetOnClick_Lcom_dynamsoft_dce_DrawingItem_Handler:Com.Dynamsoft.Dce.IDrawingItemClickListenerInvoker, Dynamsoft.CameraEnhancer.Android")]
		void OnClick (global::Com.Dynamsoft.Dce.DrawingItem? p0);

	}
}
