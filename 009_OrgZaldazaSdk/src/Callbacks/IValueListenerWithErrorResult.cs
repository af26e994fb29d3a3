/*
 * Binds a Java listener with two type parameters, one for success data and one for error data.
 * Both are erased, so OnSuccess and OnError each receive a Java.Lang.Object that a handler casts
 * to the type it expects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Callbacks;

[Register ("org/zaldaza/sdk/callbacks/ValueListenerWithErrorResult", "", "Org.Zaldaza.Sdk.Callbacks.IValueListenerWithErrorResultInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"TSuccessData","TErrorData"})]
public interface IValueListenerWithErrorResult : global::Android.Runtime.IJavaObject {

	[Register ("onError", "(Ljava/lang/Object;)V", "GetOnError_Ljava_lang_Object_Handler:Org.Zaldaza.Sdk.Callbacks.IValueListenerWithErrorResultInvoker, ElbeNo")]
	void OnError (global::Java.Lang.Object errorResult);

	[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Org.Zaldaza.Sdk.Callbacks.IValueListenerWithErrorResultInvoker, ElbeNo")]
	void OnSuccess (global::Java.Lang.Object value);
}
