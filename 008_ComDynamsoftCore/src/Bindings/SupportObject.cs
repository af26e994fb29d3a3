/*
 * Gives managed code a peer for a Java object of the registered class, and this type adds no
 * callable members. The single internal constructor adopts a JNI handle that already exists, under
 * the ownership mode the caller passes. The class reference, JniPeerMembers and both threshold
 * overrides all come from one static table built for that Java class name, so every peer of this
 * type shares it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/Z", DoNotGenerateAcw=true)]
	public sealed class SupportObject : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/a/Z", typeof (SupportObject));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SupportObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
