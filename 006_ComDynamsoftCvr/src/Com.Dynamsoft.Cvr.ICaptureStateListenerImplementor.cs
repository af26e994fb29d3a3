/*
 * Bridges a Java capture-state listener to the managed Handler event: each OnCaptureStateChanged
 * call from Java raises Handler with the saved sender and the unchanged state value in
 * CaptureStateEventArgs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dynamsoft.Cvr {
	[global::Android.Runtime.Register ("mono/com/dynamsoft/cvr/CaptureStateListenerImplementor")]
	internal sealed class ICaptureStateListenerImplementor : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.ICaptureStateListener {
		object sender;

		public ICaptureStateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dynamsoft/cvr/CaptureStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Declared non-nullable but starts null; __IsEmpty tests for exactly that, and
		/// OnCaptureStateChanged skips raising it.
		/// </summary>
		public EventHandler<CaptureStateEventArgs> Handler;

		public void OnCaptureStateChanged ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Cvr.IEnumCaptureState", Fields = new string [] {"CsStarted", "CsStopped", "CsPaused", "CsResume"})] int p0)
		{
			// Read once, so the check and the call see the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Dynamsoft.Cvr.CaptureStateEventArgs (p0));
		}

		internal static bool __IsEmpty (global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
