using Android.Runtime;
using Java.Interop;
using Org.Zaldaza.Sdk.Model;

namespace Org.Zaldaza.Sdk.Callbacks;

/// <summary>
/// Success carries no value. Errors are always a ZaldaZaError, unlike
/// IVoidListenerWithErrorResult, where the error is an erased object.
/// </summary>
[Register ("org/zaldaza/sdk/callbacks/VoidListener", "", "Org.Zaldaza.Sdk.Callbacks.IVoidListenerInvoker")]
public interface IVoidListener : global::Android.Runtime.IJavaObject {

	[Register ("onError", "(Lorg/zaldaza/sdk/model/ZaldaZaError;)V", "GetOnError_Lorg_zaldaza_sdk_model_ZaldaZaError_Handler:Org.Zaldaza.Sdk.Callbacks.IVoidListenerInvoker, ElbeNo")]
	void OnError (global::Org.Zaldaza.Sdk.Model.ZaldaZaError error);

	[Register ("onSuccess", "()V", "GetOnSuccessHandler:Org.Zaldaza.Sdk.Callbacks.IVoidListenerInvoker, ElbeNo")]
	void OnSuccess ();
}
