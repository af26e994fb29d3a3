/*
 * Exposes the Java LineSegment class to managed code as a thin peer. The class carries no Java
 * members of its own, only the interop wiring the runtime needs to look up its class, dispatch
 * calls and wrap Java instances that cross into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='LineSegment']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/LineSegment", DoNotGenerateAcw=true)]
	public class LineSegment : global::Java.Lang.Object {
		/// <summary>
		/// Caches the class handle and resolved member IDs for LineSegment, so each lookup happens
		/// once per type and not on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/LineSegment", typeof (LineSegment));

		/// <summary>
		/// Shadows the inherited static class_ref so this type reports its own JNI class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member lookups for a LineSegment instance use this cache rather than a base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used for non-virtual invocation when the managed runtime type is a subclass of this
		/// peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matched against the runtime type when choosing call dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java LineSegment; no new Java object is made.
		/// </summary>
		protected LineSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
