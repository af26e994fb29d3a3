/*
 * Exposes one Java class to .NET as a sealed managed peer of Java.Lang.Object. Its static _members
 * table, made from the Java class name and this type, is the one source the peer queries read:
 * class_ref and ThresholdClass return the Java class handle, JniPeerMembers returns the table, and
 * ThresholdType returns the managed type. No Java methods are bound here, and the only constructor
 * is internal, so instances can only wrap references already created in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params.goods']/class[@name='UpdateDangerousGoodParam']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/goods/UpdateDangerousGoodParam", DoNotGenerateAcw=true)]
	public sealed class UpdateDangerousGoodParam : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/UpdateDangerousGoodParam", typeof (UpdateDangerousGoodParam));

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
		/// Adopts javaReference, and ownership follows transfer.
		/// </summary>
		internal UpdateDangerousGoodParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
