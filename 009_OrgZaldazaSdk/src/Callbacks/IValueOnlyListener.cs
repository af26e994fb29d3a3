/*
 * Binds a Java listener that has a single success callback and no error path. Its result, of the
 * erased type parameter T, arrives as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Callbacks;

[Register ("org/zaldaza/sdk/callbacks/ValueOnlyListener", "", "Org.Zaldaza.Sdk.Callbacks.IValueOnlyListenerInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface IValueOnlyListener : global::Android.Runtime.IJavaObject {

	[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Org.Zaldaza.Sdk.Callbacks.IValueOnlyListenerInvoker, ElbeNo")]
	void OnSuccess (global::Java.Lang.Object result);
}
