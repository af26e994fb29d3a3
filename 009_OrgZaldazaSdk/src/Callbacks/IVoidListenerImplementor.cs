/*
 * Adapts two C# events to the Java VoidListener interface. The Java peer is created with its
 * no-argument constructor. After that, onError raises OnErrorHandler with the ZaldaZaError wrapped
 * in a VoidListenerOnErrorParamType, and onSuccess raises OnSuccessHandler with empty EventArgs;
 * both pass the stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Zaldaza.Sdk.Model;

namespace Org.Zaldaza.Sdk.Callbacks;

[global::Android.Runtime.Register ("mono/org/zaldaza/sdk/callbacks/VoidListenerImplementor")]
internal sealed class IVoidListenerImplementor : global::Java.Lang.Object, global::Org.Zaldaza.Sdk.Callbacks.IVoidListener {

	object sender;

	public IVoidListenerImplementor (object sender):
		base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/zaldaza/sdk/callbacks/VoidListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
	{
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
		                                                     "()V");
		this.sender = sender;
	}

	public global::System.EventHandler<VoidListenerOnErrorParamType>? OnErrorHandler;
	public void OnError (global::Org.Zaldaza.Sdk.Model.ZaldaZaError error)
	{
		var __h = OnErrorHandler;
		if (__h != null)
			__h (sender, new VoidListenerOnErrorParamType (error));
	}

	public global::System.EventHandler? OnSuccessHandler;
	public void OnSuccess ()
	{
		var __h = OnSuccessHandler;
		if (__h != null)
			__h (sender, new global::System.EventArgs ());
	}

	/// <summary>
	/// Returns true only when neither handler is attached; a single remaining subscriber keeps the
	/// adapter non-empty.
	/// </summary>
	internal static bool __IsEmpty (IVoidListenerImplementor value)
	{
		return value.OnErrorHandler == null && value.OnSuccessHandler == null;
	}
}
