/*
 * Wraps a Java exception class so it surfaces in managed code as a Java.Lang.Exception with an
 * extra int ErrorCode. The code is not stored on the managed side: each read calls the Java
 * getErrorCode method, and a subclass override of ErrorCode is what Java sees through the handler
 * and the n_GetErrorCode callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	[global::Android.Runtime.Register ("com/dynamsoft/utility/UtilityException", DoNotGenerateAcw=true)]
	public class UtilityException : global::Java.Lang.Exception {
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Utility.UtilityException __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.UtilityException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; only the Java getter is bound here.
		/// </summary>
		public virtual unsafe int ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				// Returns the Java int unchanged, with no mapping of values.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/UtilityException", typeof (UtilityException));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		/// <summary>
		/// The only constructor takes an existing Java handle, so each instance wraps an exception
		/// that already exists on the Java side.
		/// </summary>
		protected UtilityException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
