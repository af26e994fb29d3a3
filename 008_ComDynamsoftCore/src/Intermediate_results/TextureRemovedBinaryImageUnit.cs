/*
 * Wraps the Java TextureRemovedBinaryImageUnit class as an IntermediateResultUnit subclass with no
 * bound members. One static peer table per type feeds every override, keeping JNI lookups, the
 * class handle and the managed type on this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Intermediate_results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.intermediate_results']/class[@name='TextureRemovedBinaryImageUnit']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit", DoNotGenerateAcw=true)]
	public class TextureRemovedBinaryImageUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// Created once and shared by all instances; the class path must match Register.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit", typeof (TextureRemovedBinaryImageUnit));

		/// <summary>
		/// The new modifier hides the parent's handle so this type reports its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this type's table; otherwise lookups would use the parent's Java class.
		/// </summary>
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

		/// <summary>
		/// Managed type from the same table as ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Sole constructor, protected; it adopts a Java reference the runtime already holds, per
		/// the ownership flag.
		/// </summary>
		protected TextureRemovedBinaryImageUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
