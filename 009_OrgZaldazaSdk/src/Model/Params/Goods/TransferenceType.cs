/*
 * Wraps a Java enum of four transfer constants for .NET code. Static properties read each constant
 * from the Java class, and ParamValue asks a constant for its string. ValueOf finds a constant by
 * name, and Values lists them all. Every member resolves fields and methods through the single
 * _members table, and each local reference that comes back is handed over with TransferLocalRef,
 * so no JNI references are left behind. No results are stored, so each call crosses JNI again.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
	[Register ("org/zaldaza/sdk/model/params/goods/TransferenceType", DoNotGenerateAcw = true)]
	public sealed class TransferenceType : Java.Lang.Enum {

		[Register ("DELIVER_AT_CONSIGNEE")]
		public static TransferenceType DeliverAtConsignee {
			get {
				// The key is the Java field name, a dot, then its JNI type signature. It has to
				// match the Java declaration exactly, or the field lookup fails when the property
				// is read.
				const string field = "DELIVER_AT_CONSIGNEE.Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<TransferenceType> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("DELIVER_AT_CONSIGNOR")]
		public static TransferenceType DeliverAtConsignor {
			get {
				const string field = "DELIVER_AT_CONSIGNOR.Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<TransferenceType> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PICK_UP_AT_CONSIGNEE")]
		public static TransferenceType PickUpAtConsignee {
			get {
				const string field = "PICK_UP_AT_CONSIGNEE.Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<TransferenceType> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PICK_UP_AT_CONSIGNOR")]
		public static TransferenceType PickUpAtConsignor {
			get {
				const string field = "PICK_UP_AT_CONSIGNOR.Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<TransferenceType> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every field and method access in this class goes through this one table. It binds the
		/// JNI class name to typeof(TransferenceType).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/TransferenceType", typeof (TransferenceType));

		/// <summary>
		/// Raw JNI handle of the Java class, shared within this assembly. It belongs to the peer
		/// type in _members, so callers should not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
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
		/// The runtime uses this constructor to wrap an existing Java reference. The transfer value
		/// decides whether the base class adopts, copies or leaves the handle.
		/// </summary>
		internal TransferenceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string ParamValue {
			[Register ("getParamValue", "()Ljava/lang/String;", "")]
			get {
				// This getter calls getParamValue, unlike the sibling enums whose getter reads
				// getExtraValue; the key must match this Java method's name and signature.
				const string id = "getParamValue.()Ljava/lang/String;";
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null);
				// GetString converts the Java string to a .NET string and deletes the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Matching uses the Java constant name. ValueOf("PICK_UP_AT_CONSIGNOR") returns the same
		/// constant as PickUpAtConsignor, while "PickUpAtConsignor" finds nothing and the Java
		/// exception is raised through this call.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/TransferenceType;", "")]
		public static unsafe TransferenceType ValueOf (string value)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
			// NewString makes a Java local reference that this method owns. It has to be deleted
			// after the call, which the finally block below does.
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				return Java.Lang.Object.GetObject<TransferenceType> (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether or not valueOf throws, so a failed lookup does not leak the
				// temporary Java string.
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lorg/zaldaza/sdk/model/params/goods/TransferenceType;", "")]
		public static unsafe TransferenceType[] Values ()
		{
			const string id = "values.()[Lorg/zaldaza/sdk/model/params/goods/TransferenceType;";
			// The Java values() call returns a fresh array each time. GetArray wraps its elements
			// into a new managed TransferenceType array and releases the Java array reference.
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			return (TransferenceType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TransferenceType))!;
		}
	}
}
