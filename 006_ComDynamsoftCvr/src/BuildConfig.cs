/*
 * Exposes the Java library's build constants as C# constants and lets managed code create or wrap
 * the Java object. Because these are C# const fields, their values are copied into each assembly
 * that uses them when that assembly is built, so a change here does not reach callers that are
 * already built. The peer members table links the Java class path to this type. The class handle
 * and the constructor rely on it, and the constructor creates a new Java object unless the peer
 * already has a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1431
namespace Com.Dynamsoft.Cvr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BuildConfig']/field[@name='GALBEFEN_PRODUCT_VERSION']"
		[Register ("GALBEFEN_PRODUCT_VERSION")]
		public const string GalbefenProductVersion = (string) "2.4.20";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.dynamsoft.cvr";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <summary>
		/// Links the Java class path to this managed type. Both class_ref and ThresholdClass read
		/// the Java class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new one. The transfer value says
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object. Returning here
			// avoids creating a second object for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets a managed subclass get its own
			// Java counterpart. SetHandle takes over the local reference before
			// FinishCreateInstance completes construction.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
#pragma warning restore CA1431
