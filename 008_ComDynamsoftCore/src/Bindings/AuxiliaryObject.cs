/*
 * Wraps a Java object of the registered class as a managed peer that has no callable members of
 * its own. Its only constructor is internal and adopts an existing JNI handle under the given
 * ownership mode. JniPeerMembers, class_ref and both threshold overrides all read one static
 * peer-members table that is tied to the registered Java class name, so every instance shares that
 * table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/Y", DoNotGenerateAcw=true)]
	public sealed class AuxiliaryObject : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/a/Y", typeof (AuxiliaryObject));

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

		internal AuxiliaryObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
