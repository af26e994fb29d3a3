/*
 * Adapts a managed event handler to the Java image-source-state listener interface. Constructing
 * the object creates its Java-side peer. Each Java call to OnImageSourceStateReceived wraps the
 * int state in ImageSourceStateEventArgs and raises Handler with the sender captured at
 * construction.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dynamsoft.Cvr {
	[global::Android.Runtime.Register ("mono/com/dynamsoft/cvr/ImageSourceStateListenerImplementor")]
	internal sealed class IImageSourceStateListenerImplementor : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.IImageSourceStateListener {
		/// <summary>
		/// Passed unchanged as the sender argument on every Handler invocation.
		/// </summary>
		object sender;

		public IImageSourceStateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dynamsoft/cvr/ImageSourceStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step Java construction begun in the base initializer, using the
			// same no-argument signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ImageSourceStateEventArgs> Handler;

		public void OnImageSourceStateReceived ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Cvr.IEnumImageSourceState", Fields = new string [] {"IssBufferEmpty", "IssExhausted"})] int p0)
		{
			// Copies the delegate to a local, so a removal between the null check and the call
			// cannot null it; with no handler the state is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Dynamsoft.Cvr.ImageSourceStateEventArgs (p0));
		}
		/// <summary>
		/// True when no handler is attached; value must not be null.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
