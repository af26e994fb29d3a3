/*
 * Exposes the two constants of a Java enum, EMPTY and NOT_EMPTY, to C#, together with Java's
 * valueOf and values methods. Each constant property reads the Java static field on every access
 * and wraps what it gets back. ValueOf and Values call the static Java methods through the shared
 * _members cache.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

#nullable enable

namespace Org.Zaldaza.Sdk.Model.Response
{
	// Metadata.xml XPath class reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='PollQueueResult']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/response/PollQueueResult", DoNotGenerateAcw=true)]
	public sealed class PollQueueResult : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='PollQueueResult']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult Empty {
			// Reads the static field by the key "EMPTY." plus its type signature; the key must
			// match the Java field exactly. GetObject takes over the local reference that the read
			// returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult> (_members.StaticFields.GetObjectValue ("EMPTY.Lorg/zaldaza/sdk/model/response/PollQueueResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='PollQueueResult']/field[@name='NOT_EMPTY']"
		[Register ("NOT_EMPTY")]
		public static global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult NotEmpty {
			// Same pattern for NOT_EMPTY: a fresh static field read on each access.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult> (_members.StaticFields.GetObjectValue ("NOT_EMPTY.Lorg/zaldaza/sdk/model/response/PollQueueResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the Java enum class and the IDs of its static fields and methods, keyed by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/response/PollQueueResult", typeof (PollQueueResult));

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
		/// Wraps an existing Java constant. The constructor is internal, so other assemblies get
		/// instances only from the static properties, ValueOf or Values.
		/// </summary>
		internal PollQueueResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='PollQueueResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/PollQueueResult;", "")]

		public static unsafe global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult ValueOf (string? value)
		{
			// Makes a Java string for the name as a local reference, which is deleted in finally
			// even when Java throws. Java's enum valueOf accepts only an exact constant name such
			// as "NOT_EMPTY" and throws for any other name.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/PollQueueResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='PollQueueResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/zaldaza/sdk/model/response/PollQueueResult;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult[] Values ()
		{
			// Java returns the constants in declaration order. GetArray turns the Java array into
			// a managed PollQueueResult array and takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/zaldaza/sdk/model/response/PollQueueResult;", null);
			return (global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.Response.PollQueueResult));
		}

	}
}
