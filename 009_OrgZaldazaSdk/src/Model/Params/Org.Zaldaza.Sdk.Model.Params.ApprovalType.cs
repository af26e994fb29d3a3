/*
 * Wraps the Java enum org/zaldaza/sdk/model/params/ApprovalType. The static properties Own,
 * SignOnGlass and ZaldazaApproval each read the matching Java static field again on every access
 * and wrap the result. ExtraValue calls the Java getter getExtraValue, while ValueOf and Values
 * call the enum's static methods. There is no public constructor, so every instance comes from
 * Java through the internal handle constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {
	[global::Android.Runtime.RegisterAttribute ("org/zaldaza/sdk/model/params/ApprovalType", DoNotGenerateAcw=true)]
	public sealed class ApprovalType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("OWN")]
		public static global::Org.Zaldaza.Sdk.Model.Params.ApprovalType? Own {
			get {
				// The id pairs the Java field name with its type descriptor; the field is read and
				// wrapped fresh on each access, not cached in managed code.
				const string __id = "OWN.Lorg/zaldaza/sdk/model/params/ApprovalType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.ApprovalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("SIGN_ON_GLASS")]
		public static global::Org.Zaldaza.Sdk.Model.Params.ApprovalType? SignOnGlass {
			get {
				// Same lookup as Own, for the SIGN_ON_GLASS constant.
				const string __id = "SIGN_ON_GLASS.Lorg/zaldaza/sdk/model/params/ApprovalType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.ApprovalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("ZALDAZA_APPROVAL")]
		public static global::Org.Zaldaza.Sdk.Model.Params.ApprovalType? ZaldazaApproval {
			get {
				// Same lookup as Own, for the ZALDAZA_APPROVAL constant.
				const string __id = "ZALDAZA_APPROVAL.Lorg/zaldaza/sdk/model/params/ApprovalType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.ApprovalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolves for ApprovalType.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unintentional.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Enum base this class's JNI member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unintentional.")]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, tells the base class which Java class and managed type this
			// wrapper represents.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unintentional.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java enum constant, and transfer says whether
		/// the wrapper takes over the reference.
		/// </summary>
		internal ApprovalType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public unsafe string? ExtraValue {
			[global::Android.Runtime.Register ("getExtraValue", "()Ljava/lang/String;", "")]
			get {
				// Calls the Java getExtraValue on this constant and converts the returned String,
				// releasing the local reference.
				const string __id = "getExtraValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='ApprovalType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/ApprovalType;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.ApprovalType? ValueOf (string? value)
		{
			// Java enum valueOf matches the exact, case-sensitive constant name, so "OWN" resolves
			// while "own" does not.
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/ApprovalType;";
			// The managed string is copied into a Java string local reference, which the finally
			// block deletes.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// A static call, so no instance is passed, only the single argument slot.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.ApprovalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed whether or not valueOf throws, so the local reference does not stay held.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='ApprovalType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/zaldaza/sdk/model/params/ApprovalType;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.ApprovalType []? Values ()
		{
			// Calls the static Java values method, which returns a Java array of every constant in
			// declaration order.
			const string __id = "values.()[Lorg/zaldaza/sdk/model/params/ApprovalType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of ApprovalType wrappers and
			// releases the array's local reference.
			return (global::Org.Zaldaza.Sdk.Model.Params.ApprovalType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.Params.ApprovalType));
		}

		/// <summary>
		/// Per-class member table, keyed by the Java class name, that resolves the static fields
		/// and methods named by the __id strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/ApprovalType", typeof (ApprovalType));
	}
}
