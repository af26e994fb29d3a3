/*
 * Wraps an existing Java object that implements the image-source-state listener so managed code
 * can call it. The constructor first checks that the handle really implements the interface. It
 * then keeps a global reference to the object's runtime class, and Dispose releases it. Calls from
 * managed code resolve the Java method on that class and invoke it through JNI. Calls arriving
 * from Java go through n_OnImageSourceStateReceived_I, which finds the managed listener and
 * forwards the state.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/ImageSourceStateListener", DoNotGenerateAcw=true)]
	internal class IImageSourceStateListenerInvoker : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.IImageSourceStateListener {
		/// <summary>
		/// Shared by all instances; java_class_ref resolves through it to the interface's class
		/// handle, which Validate tests against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/ImageSourceStateListener", typeof (IImageSourceStateListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, released in
		/// Dispose, and used for method-ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper mapped to handle, with transfer deciding who owns the
		/// reference.
		/// </summary>
		public static new global::Com.Dynamsoft.Cvr.IImageSourceStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.IImageSourceStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement the interface
		/// throws InvalidCastException, naming its actual Java class, before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dynamsoft.cvr.ImageSourceStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus zeroing the field keeps a repeated Dispose from deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageSourceStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to a global one because a local reference is valid
			// only within the current JNI frame; the local is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and created on first request, then reused for every registration.
		/// </summary>
		static Delegate cb_onImageSourceStateReceived_I;
#pragma warning disable 0169
		static Delegate GetOnImageSourceStateReceived_IHandler ()
		{
			if (cb_onImageSourceStateReceived_I == null)
				cb_onImageSourceStateReceived_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnImageSourceStateReceived_I);
			return cb_onImageSourceStateReceived_I;
		}

		/// <summary>
		/// Java-to-managed entry point: maps the Java this to its managed listener without taking
		/// over the handle and forwards p0 unchanged.
		/// </summary>
		static void n_OnImageSourceStateReceived_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dynamsoft.Cvr.IImageSourceStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.IImageSourceStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnImageSourceStateReceived (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; zero means the method ID has not yet been looked up on class_ref.
		/// </summary>
		IntPtr id_onImageSourceStateReceived_I;
		public unsafe void OnImageSourceStateReceived ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Cvr.IEnumImageSourceState", Fields = new string [] {"IssBufferEmpty", "IssExhausted"})] int p0)
		{
			if (id_onImageSourceStateReceived_I == IntPtr.Zero)
				id_onImageSourceStateReceived_I = JNIEnv.GetMethodID (class_ref, "onImageSourceStateReceived", "(I)V");
			// One stack slot holds the single int argument that the "(I)V" signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onImageSourceStateReceived_I, __args);
		}

	}
}
