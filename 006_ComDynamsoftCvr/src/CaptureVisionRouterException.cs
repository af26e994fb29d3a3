/*
 * Lets a Java exception of this class be caught in managed code as a Java.Lang.Exception subclass
 * carrying an int ErrorCode. The getter asks the Java object for getErrorCode. The n_GetErrorCode
 * callback, built lazily by GetGetErrorCodeHandler and cached in cb_getErrorCode, lets Java reach
 * a managed override. The static _members table is declared after the members that use it, and C#
 * initializes it before its first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouterException']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureVisionRouterException", DoNotGenerateAcw=true)]
	public class CaptureVisionRouterException : global::Java.Lang.Exception {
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
			// The exception wrapper is looked up without taking ownership of native__this.
			global::Com.Dynamsoft.Cvr.CaptureVisionRouterException __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouterException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouterException']/method[@name='getErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				// Reads the code on the Java side on each access; nothing is cached on the managed
				// object.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Keyed by the Java class name and this managed type; every JNI call in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CaptureVisionRouterException", typeof (CaptureVisionRouterException));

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
		/// Wraps an existing Java exception reference; transfer sets who releases it.
		/// </summary>
		protected CaptureVisionRouterException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
