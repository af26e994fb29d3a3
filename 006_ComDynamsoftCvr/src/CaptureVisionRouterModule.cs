/*
 * Exposes the module's version string from a static Java method, with no instance members of its
 * own. Version calls the Java static getVersion through the shared _members table and converts the
 * returned Java string. The remaining overrides only report this class's JNI details.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouterModule']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureVisionRouterModule", DoNotGenerateAcw=true)]
	public class CaptureVisionRouterModule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CaptureVisionRouterModule", typeof (CaptureVisionRouterModule));

		/// <summary>
		/// The empty handler name in Register means no callback is set up; a static Java method
		/// can't be overridden from managed code.
		/// </summary>
		public static unsafe string? Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouterModule']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				// Static call with no instance and no arguments, looked up by name and signature
				// on this class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString copies the characters into a .NET string and, under TransferLocalRef,
				// releases the local reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		protected CaptureVisionRouterModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
