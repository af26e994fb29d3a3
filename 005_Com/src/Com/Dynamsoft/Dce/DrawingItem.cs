/*
 * Wraps a Java drawing item and exposes its media type as an int. MediaType calls getMediaType on
 * the Java object. When Java calls getMediaType on an object whose managed class overrides the
 * property, n_GetMediaType runs the override and hands back the int; it is reached through the
 * cached delegate that GetGetMediaTypeHandler returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/DrawingItem", DoNotGenerateAcw=true)]
	public class DrawingItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/DrawingItem", typeof (DrawingItem));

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

		protected DrawingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getMediaType;
#pragma warning disable 0169
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType is null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMediaType);
			return cb_getMediaType;
		}

		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: native__this stays owned by the Java caller.
			global::Com.Dynamsoft.Dce.DrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int crosses JNI by value, so unlike the object-returning handlers no local
			// reference is made.
			return __this.MediaType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='DrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
		public virtual unsafe int MediaType {
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get {
				const string __id = "getMediaType.()I";
				// Virtual invocation by name and signature; the Java int is returned as is, with
				// no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}
