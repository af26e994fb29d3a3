/*
 * Exposes the two constants of a Java enum to C#: SUCCESSFULLY_SIGNED and
 * SUCCESSFULLY_SIGNED_VIA_SIGN_ON_GLASS. It also wraps Java's valueOf and values. This type is the
 * first argument of the SignFreightDocumentsSuccessResult constructor and of its Copy, and it is
 * what that class's Result property returns. Each constant property reads the Java static field on
 * every access, and the static methods go through the shared _members cache.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

#nullable enable

namespace Org.Zaldaza.Sdk.Model.Response
{
	// Metadata.xml XPath class reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SuccessfulSigningResult']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/response/SuccessfulSigningResult", DoNotGenerateAcw=true)]
	public sealed class SuccessfulSigningResult : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SuccessfulSigningResult']/field[@name='SUCCESSFULLY_SIGNED']"
		[Register ("SUCCESSFULLY_SIGNED")]
		public static global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult SuccessfullySigned {
			// Reads the SUCCESSFULLY_SIGNED static field by name and type signature. GetObject
			// takes over the local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult> (_members.StaticFields.GetObjectValue ("SUCCESSFULLY_SIGNED.Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SuccessfulSigningResult']/field[@name='SUCCESSFULLY_SIGNED_VIA_SIGN_ON_GLASS']"
		[Register ("SUCCESSFULLY_SIGNED_VIA_SIGN_ON_GLASS")]
		public static global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult SuccessfullySignedViaSignOnGlass {
			// Same pattern for the sign-on-glass constant. Its key must match the full Java field
			// name exactly.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult> (_members.StaticFields.GetObjectValue ("SUCCESSFULLY_SIGNED_VIA_SIGN_ON_GLASS.Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the Java enum class and the IDs of its static fields and methods, keyed by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/response/SuccessfulSigningResult", typeof (SuccessfulSigningResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java constant. It is internal, so other assemblies obtain instances
		/// through the static properties, ValueOf or Values.
		/// </summary>
		internal SuccessfulSigningResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SuccessfulSigningResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;", "")]

		public static unsafe global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult ValueOf (string? value)
		{
			// The Java string for the name is a local reference that finally deletes, even if
			// valueOf throws. Java's enum valueOf accepts only an exact constant name such as
			// "SUCCESSFULLY_SIGNED" and throws for any other.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SuccessfulSigningResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult[] Values ()
		{
			// Java returns the constants in declaration order. GetArray converts the Java array
			// into a managed array and takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;", null);
			return (global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult));
		}

	}
}
