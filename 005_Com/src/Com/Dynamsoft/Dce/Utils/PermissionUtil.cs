/*
 * Wraps the Java PermissionUtil class so managed code can call its static requestCameraPermission
 * method through JNI. Every call goes through the shared _members table, keyed by Java method name
 * plus JNI signature, which also holds the Java class reference that class_ref and ThresholdClass
 * return. The internal constructor adopts an existing Java handle, while the public one creates a
 * new Java instance; the static method needs no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce.utils']/class[@name='PermissionUtil']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/utils/PermissionUtil", DoNotGenerateAcw=true)]
	public sealed class PermissionUtil : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal PermissionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce.utils']/class[@name='PermissionUtil']/constructor[@name='PermissionUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PermissionUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so it is not created a
			// second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// StartCreateInstance yields the new object's reference, SetHandle adopts it and takes
			// over the local reference, and FinishCreateInstance completes construction; the three
			// steps must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.utils']/class[@name='PermissionUtil']/method[@name='requestCameraPermission' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("requestCameraPermission", "(Landroid/app/Activity;)V", "")]
		public static unsafe void RequestCameraPermission (global::Android.App.Activity? activity)
		{
			const string __id = "requestCameraPermission.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the activity wrapper reachable until the Java call returns, so its handle
				// is not released mid-call.
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Peer table binding the Java class name to this type; it caches constructor and method
		/// IDs under their __id keys.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/utils/PermissionUtil", typeof (PermissionUtil));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
