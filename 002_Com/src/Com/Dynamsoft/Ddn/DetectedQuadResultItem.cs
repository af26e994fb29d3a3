/*
 * Wraps a Java result item that holds a detected quadrilateral so managed code can read it through
 * the Location property. Calls go both ways. The getter asks Java for getLocation through the
 * shared _members table. n_GetLocation serves Java's call back into a managed override, reached
 * through the delegate that GetGetLocationHandler builds once and caches in cb_getLocation. Apart
 * from those static caches, the class holds no state of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='DetectedQuadResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/DetectedQuadResultItem", DoNotGenerateAcw=true)]
	public class DetectedQuadResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		/// <summary>
		/// One peer table per class, shared by every instance; it carries the Java class name, so
		/// JNI lookups by method id resolve against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/DetectedQuadResultItem", typeof (DetectedQuadResultItem));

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
		/// The only constructor wraps a reference that already exists; transfer says whether the
		/// wrapper takes over releasing it.
		/// </summary>
		protected DetectedQuadResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this still belongs to the Java caller; the local
			// reference made from Location is what Java receives, and a null Location becomes a
			// zero handle.
			global::Com.Dynamsoft.Ddn.DetectedQuadResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.DetectedQuadResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='DetectedQuadResultItem']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/dynamsoft/core/basic_structures/Quadrilateral;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/dynamsoft/core/basic_structures/Quadrilateral;";
				// Virtual dispatch by name and signature, so a Java subclass's getLocation runs;
				// TransferLocalRef on the next line makes the wrapper own and release the returned
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
