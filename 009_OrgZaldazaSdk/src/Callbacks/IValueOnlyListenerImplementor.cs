/*
 * Lets C# code satisfy the Java ValueOnlyListener interface through an ordinary event. The
 * constructor creates the matching Java peer with its no-argument constructor. Each Java onSuccess
 * call then raises Handler with the stored sender and the result wrapped in ValueOnlyEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Callbacks;

[global::Android.Runtime.Register ("mono/org/zaldaza/sdk/callbacks/ValueOnlyListenerImplementor")]
internal sealed class IValueOnlyListenerImplementor : global::Java.Lang.Object, global::Org.Zaldaza.Sdk.Callbacks.IValueOnlyListener {

	object sender;

	public IValueOnlyListenerImplementor (object sender):
		base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/zaldaza/sdk/callbacks/ValueOnlyListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
	{
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
		                                                     "()V");
		this.sender = sender;
	}

	public global::System.EventHandler<ValueOnlyEventArgs>? Handler;
	public void OnSuccess (global::Java.Lang.Object? result)
	{
		// Copying the handler to a local first means that a handler removed between the null check
		// and the call cannot cause a null invocation.
		var __h = Handler;
		if (__h != null)
			__h (sender, new ValueOnlyEventArgs (result));
	}

	internal static bool __IsEmpty (IValueOnlyListenerImplementor value)
	{
		return value.Handler == null;
	}
}
