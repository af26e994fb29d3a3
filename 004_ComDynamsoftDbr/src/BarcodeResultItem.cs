/*
 * Wraps a Java barcode result item as a CapturedResultItem subclass that adds no members of its
 * own, so every property it has comes from the base. Its JNI details live in the static _members
 * table, which the overrides below return in place of the base class's table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dbr {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dbr']/class[@name='BarcodeResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/dbr/BarcodeResultItem", DoNotGenerateAcw=true)]
	public class BarcodeResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dbr/BarcodeResultItem", typeof (BarcodeResultItem));

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java reference; being protected, it can't be called by outside code,
		/// so other managed code can't create an instance with new.
		/// </summary>
		protected BarcodeResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
