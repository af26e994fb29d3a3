using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Callbacks;

/// <summary>
/// Success carries no value. The error is an erased TErrorData delivered as Java.Lang.Object, so
/// handlers must cast it.
/// </summary>
[Register ("org/zaldaza/sdk/callbacks/VoidListenerWithErrorResult", "", "Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResultInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"TErrorData"})]
public interface IVoidListenerWithErrorResult : global::Android.Runtime.IJavaObject {

	[Register ("onError", "(Ljava/lang/Object;)V", "GetOnError_Ljava_lang_Object_Handler:Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResultInvoker, ElbeNo")]
	void OnError (global::Java.Lang.Object errorResult);

	[Register ("onSuccess", "()V", "GetOnSuccessHandler:Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResultInvoker, ElbeNo")]
	void OnSuccess ();
}
