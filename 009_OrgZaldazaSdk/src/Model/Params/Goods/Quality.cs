/*
 * Mirrors a Java enum with four constants exposed as static properties, plus the name lookup and
 * the full list, all routed through one shared JniPeerMembers table. A property read fetches the
 * Java static field and wraps it as a Quality. ValueOf goes the other way, from a constant name to
 * a constant, and Values returns every constant the Java class defines. None of these results are
 * stored, so each access goes back across JNI.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
	[Register ("org/zaldaza/sdk/model/params/goods/Quality", DoNotGenerateAcw = true)]
	public sealed class Quality : Java.Lang.Enum {

		[Register ("GOOD")]
		public static Quality Good {
			get {
				// The key is the Java field name followed by its JNI signature; "GOOD" here is the
				// Java spelling, not the C# property name.
				const string field = "GOOD.Lorg/zaldaza/sdk/model/params/goods/Quality;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<Quality> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("MODERATE")]
		public static Quality Moderate {
			get {
				const string field = "MODERATE.Lorg/zaldaza/sdk/model/params/goods/Quality;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<Quality> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("NO_FINANCIAL_VALUE")]
		public static Quality NoFinancialValue {
			get {
				const string field = "NO_FINANCIAL_VALUE.Lorg/zaldaza/sdk/model/params/goods/Quality;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<Quality> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UNKNOWN")]
		public static Quality Unknown {
			get {
				const string field = "UNKNOWN.Lorg/zaldaza/sdk/model/params/goods/Quality;";
				var value = _members.StaticFields.GetObjectValue (field);
				// The TransferLocalRef ownership lets the wrapper take over the local reference
				// returned by GetObjectValue, so no separate delete is needed here.
				return Java.Lang.Object.GetObject<Quality> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/Quality", typeof (Quality));

		/// <summary>
		/// Raw JNI handle of the Java class, visible inside this assembly. The handle belongs to
		/// the peer type held in _members, so callers should not delete it.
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
			// Both this and ThresholdType read the same _members table as class_ref, so the base
			// class and the members below agree on one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Quality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string ExtraValue {
			[Register ("getExtraValue", "()Ljava/lang/String;", "")]
			get {
				const string id = "getExtraValue.()Ljava/lang/String;";
				// getExtraValue is invoked non-virtually on this instance and takes no arguments,
				// hence the null argument pointer.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The argument must be the Java constant name. ValueOf("NO_FINANCIAL_VALUE") returns the
		/// same constant as NoFinancialValue, while "NoFinancialValue" matches nothing and the Java
		/// exception is raised through this call.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/Quality;", "")]
		public static unsafe Quality ValueOf (string value)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/Quality;";
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				// One JniArgumentValue per Java parameter. The buffer lives on the stack only for
				// this call, which is why the method is marked unsafe.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				return Java.Lang.Object.GetObject<Quality> (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lorg/zaldaza/sdk/model/params/goods/Quality;", "")]
		public static unsafe Quality[] Values ()
		{
			const string id = "values.()[Lorg/zaldaza/sdk/model/params/goods/Quality;";
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			// The Java array reference is released after GetArray copies and wraps its elements
			// into the returned managed array.
			return (Quality[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (Quality))!;
		}
	}
}
