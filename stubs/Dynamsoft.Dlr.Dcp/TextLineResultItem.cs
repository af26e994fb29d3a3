// Stands in for the binding of Dynamsoft's LabelRecognizer (Com.Dynamsoft.Dlr), which this project does
// not hold: only the result item type that the capture router's MAUI layer casts its items to.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dlr']/class[@name='TextLineResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/TextLineResultItem", DoNotGenerateAcw=true)]
	public class TextLineResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/TextLineResultItem", typeof (TextLineResultItem));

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

		protected TextLineResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
