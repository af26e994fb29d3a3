/*
 * Exposes the image data of a Java result item as the ImageData property, with the same two-way
 * shape as the quad item. The getter invokes getImageData on the Java object. n_GetImageData
 * answers Java when it calls getImageData on an object whose managed type overrides the property.
 * The handler delegate is built lazily on first request and kept in cb_getImageData for reuse, and
 * ThresholdClass and ThresholdType both come from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='NormalizedImageResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/NormalizedImageResultItem", DoNotGenerateAcw=true)]
	public class NormalizedImageResultItem : global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/NormalizedImageResultItem", typeof (NormalizedImageResultItem));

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

		protected NormalizedImageResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getImageData;
#pragma warning disable 0169
		static Delegate GetGetImageDataHandler ()
		{
			// Lazy cache: the first call builds the marshaling delegate over n_GetImageData with
			// the PP_L shape (environment, object, reference result); later calls reuse it.
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			return cb_getImageData;
		}

		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper lookup does not take over native__this, which the calling Java frame
			// still owns; reading __this.ImageData then runs whatever override the managed object
			// has.
			global::Com.Dynamsoft.Ddn.NormalizedImageResultItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.NormalizedImageResultItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ImageData);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn']/class[@name='NormalizedImageResultItem']/method[@name='getImageData' and count(parameter)=0]"
			[Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				// getImageData takes no arguments; the Java result, possibly null, comes back as a
				// local reference that GetObject wraps and then owns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
