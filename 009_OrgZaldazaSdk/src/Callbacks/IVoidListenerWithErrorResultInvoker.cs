/*
 * Presents a Java VoidListenerWithErrorResult object through the C# interface. OnSuccess and
 * OnError resolve their Java method IDs lazily against the instance's own class and call through
 * JNI. In the other direction, the connector methods supply delegates whose n_ handlers locate the
 * managed implementation and pass the error on as a plain Java.Lang.Object. Each instance owns one
 * global class reference from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Callbacks;

[global::Android.Runtime.Register ("org/zaldaza/sdk/callbacks/VoidListenerWithErrorResult", DoNotGenerateAcw=true)]
internal class IVoidListenerWithErrorResultInvoker : global::Java.Lang.Object, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult {

	static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/callbacks/VoidListenerWithErrorResult", typeof (IVoidListenerWithErrorResultInvoker));

	/// <summary>
	/// Points at the interface class held by the shared peer members; Validate tests incoming
	/// handles against it.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult> (handle, transfer)!;
	}

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'org.zaldaza.sdk.callbacks.VoidListenerWithErrorResult'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Clearing the field after deletion keeps a repeated Dispose from releasing the reference
		// again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate runs as the base-constructor argument, so an incompatible handle is rejected before
	/// any wrapper state exists.
	/// </summary>
	public IVoidListenerWithErrorResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		// The global reference outlives this JNI frame, which the local reference from
		// GetObjectClass would not.
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate cb_onError_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetOnError_Ljava_lang_Object_Handler ()
	{
		// Wraps n_OnError_Ljava_lang_Object_ once; every later lookup receives the same delegate.
		if (cb_onError_Ljava_lang_Object_ == null)
			cb_onError_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Object_);
		return cb_onError_Ljava_lang_Object_;
	}

	static void n_OnError_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResult)
	{
		global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult __this = global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Because TErrorData is erased, the argument is wrapped as Java.Lang.Object with no cast
		// to a concrete error type.
		global::Java.Lang.Object errorResult = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_errorResult, JniHandleOwnership.DoNotTransfer)!;
		__this.OnError (errorResult);
	}
#pragma warning restore 0169

	IntPtr id_onError_Ljava_lang_Object_;
	public unsafe void OnError (global::Java.Lang.Object errorResult)
	{
		// Method IDs are cached per instance because they are looked up on this object's
		// class_ref, not on the interface class.
		if (id_onError_Ljava_lang_Object_ == IntPtr.Zero)
			id_onError_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Object;)V");
		// Unlike IVoidListenerInvoker.OnError, the argument becomes a new local reference. It is
		// deleted right after the call so that the JNI local reference table does not grow across
		// repeated calls.
		IntPtr native_errorResult = JNIEnv.ToLocalJniHandle (errorResult);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_errorResult);
		JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Object_, __args);
		JNIEnv.DeleteLocalRef (native_errorResult);
	}

	static Delegate cb_onSuccess;
#pragma warning disable 0169
	static Delegate GetOnSuccessHandler ()
	{
		if (cb_onSuccess == null)
			cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
		return cb_onSuccess;
	}

	static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult __this = global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerWithErrorResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnSuccess ();
	}
#pragma warning restore 0169

	IntPtr id_onSuccess;
	public unsafe void OnSuccess ()
	{
		// As with onError, the no-argument method ID is resolved only on the first call.
		if (id_onSuccess == IntPtr.Zero)
			id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
		JNIEnv.CallVoidMethod  (Handle, id_onSuccess);
	}

}
