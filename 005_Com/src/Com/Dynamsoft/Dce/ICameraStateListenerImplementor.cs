/*
 * Adapts the managed Handler event to a Java camera-state listener: Java calls
 * OnCameraStateChanged with a state value, and the implementor raises Handler with the stored
 * sender and that value in CameraStateEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Dynamsoft.Dce {
	[global::Android.Runtime.Register ("mono/com/dynamsoft/dce/CameraStateListenerImplementor")]
	internal sealed class ICameraStateListenerImplementor : global::Java.Lang.Object, global::Com.Dynamsoft.Dce.ICameraStateListener {
		object sender;

		public ICameraStateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dynamsoft/dce/CameraStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The base constructor wraps the new Java object; this step runs its no-argument Java
			// constructor on it.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<CameraStateEventArgs>? Handler;

		public void OnCameraStateChanged ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Dce.IEnumCameraState", Fields = new string [] {"Opening", "Opened", "Closing", "Closed"})] int p0)
		{
			// Copied before the test so that a handler removed on another thread between check and
			// call can't yield a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Dynamsoft.Dce.CameraStateEventArgs (p0));
		}

		internal static bool __IsEmpty (global::Com.Dynamsoft.Dce.ICameraStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
