/*
 * Wraps an existing Java VoidListener so that C# calls reach it, and routes Java-side calls back
 * to managed implementations. For managed calls, the Java method ID is looked up once per instance
 * against the object's own class and then invoked through JNI. The connector methods named in
 * IVoidListener's Register attributes give the runtime cached delegates. Their n_ methods find the
 * managed peer and call its interface method. The constructor validates the handle and takes a
 * global class reference, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Zaldaza.Sdk.Model;

namespace Org.Zaldaza.Sdk.Callbacks;

[global::Android.Runtime.Register ("org/zaldaza/sdk/callbacks/VoidListener", DoNotGenerateAcw=true)]
internal class IVoidListenerInvoker : global::Java.Lang.Object, global::Org.Zaldaza.Sdk.Callbacks.IVoidListener {

	static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/callbacks/VoidListener", typeof (IVoidListenerInvoker));

	/// <summary>
	/// Class reference of the VoidListener interface itself, used only to check that an incoming
	/// handle implements it.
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

	/// <summary>
	/// Global reference to the wrapped object's runtime class, which can be an implementing class
	/// rather than the interface. It serves method lookups and ThresholdClass, and it stays valid
	/// until Dispose.
	/// </summary>
	IntPtr class_ref;

	public static global::Org.Zaldaza.Sdk.Callbacks.IVoidListener GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener> (handle, transfer)!;
	}

	static IntPtr Validate (IntPtr handle)
	{
		// This check runs before the base constructor stores the handle. A Java object that does
		// not implement VoidListener therefore throws an InvalidCastException naming its real
		// class, instead of producing a wrapper.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'org.zaldaza.sdk.callbacks.VoidListener'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing the field after the delete makes a second Dispose skip the release, rather than
		// freeing the same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IVoidListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		// is promoted to a global reference for later calls, and the local one is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate cb_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_;
#pragma warning disable 0169
	static Delegate GetOnError_Lorg_zaldaza_sdk_model_ZaldaZaError_Handler ()
	{
		// The delegate is created on the first request and returned on every later one, so
		// repeated registrations share one delegate.
		if (cb_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_ == null)
			cb_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lorg_zaldaza_sdk_model_ZaldaZaError_);
		return cb_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_;
	}

	static void n_OnError_Lorg_zaldaza_sdk_model_ZaldaZaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
	{
		// DoNotTransfer leaves both JNI references owned by the calling Java frame; the wrapper
		// only borrows them for this dispatch.
		global::Org.Zaldaza.Sdk.Callbacks.IVoidListener __this = global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Zaldaza.Sdk.Model.ZaldaZaError error = global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (native_error, JniHandleOwnership.DoNotTransfer)!;
		__this.OnError (error);
	}
#pragma warning restore 0169

	IntPtr id_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_;
	public unsafe void OnError (global::Org.Zaldaza.Sdk.Model.ZaldaZaError error)
	{
		if (id_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_ == IntPtr.Zero)
			id_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lorg/zaldaza/sdk/model/ZaldaZaError;)V");
		JValue* __args = stackalloc JValue [1];
		// A null error is passed to Java as a null reference instead of failing on Handle.
		__args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
		JNIEnv.CallVoidMethod  (Handle, id_onError_Lorg_zaldaza_sdk_model_ZaldaZaError_, __args);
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
		global::Org.Zaldaza.Sdk.Callbacks.IVoidListener __this = global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnSuccess ();
	}
#pragma warning restore 0169

	IntPtr id_onSuccess;
	public unsafe void OnSuccess ()
	{
		if (id_onSuccess == IntPtr.Zero)
			id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
		JNIEnv.CallVoidMethod  (Handle, id_onSuccess);
	}

}
