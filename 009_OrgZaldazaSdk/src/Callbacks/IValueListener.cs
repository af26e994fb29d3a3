/*
 * Declares the C# side of a Java generic listener with two callbacks. Failures arrive as
 * ZaldaZaError, while the success value of type parameter T is erased and arrives as
 * Java.Lang.Object. The Register attribute names IValueListenerInvoker as the wrapper for Java
 * instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Zaldaza.Sdk.Model;

namespace Org.Zaldaza.Sdk.Callbacks;

[Register ("org/zaldaza/sdk/callbacks/ValueListener", "", "Org.Zaldaza.Sdk.Callbacks.IValueListenerInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface IValueListener : global::Android.Runtime.IJavaObject {

	// The error is always the concrete ZaldaZaError, never an erased type.
	[Register ("onError", "(Lorg/zaldaza/sdk/model/ZaldaZaError;)V", "GetOnError_Lorg_zaldaza_sdk_model_ZaldaZaError_Handler:Org.Zaldaza.Sdk.Callbacks.IValueListenerInvoker, ElbeNo")]
	void OnError (global::Org.Zaldaza.Sdk.Model.ZaldaZaError error);

	[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Org.Zaldaza.Sdk.Callbacks.IValueListenerInvoker, ElbeNo")]
	void OnSuccess (global::Java.Lang.Object value);
}
