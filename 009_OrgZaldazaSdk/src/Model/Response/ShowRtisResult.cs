/*
 * Exposes the two constants of a Java enum, SHOWN and UPDATED, to C#, together with Java's valueOf
 * and values methods. Each constant property reads the Java static field every time it is
 * accessed. ValueOf and Values call static Java methods through the shared _members cache and wrap
 * the Java results.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

#nullable enable

namespace Org.Zaldaza.Sdk.Model.Response
{
	// Metadata.xml XPath class reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='ShowRtisResult']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/response/ShowRtisResult", DoNotGenerateAcw=true)]
	public sealed class ShowRtisResult : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='ShowRtisResult']/field[@name='SHOWN']"
		[Register ("SHOWN")]
		public static global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult Shown {
			// Reads the SHOWN static field by name and type signature; the key must match the Java
			// field exactly. GetObject takes over the local reference from the read.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult> (_members.StaticFields.GetObjectValue ("SHOWN.Lorg/zaldaza/sdk/model/response/ShowRtisResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='ShowRtisResult']/field[@name='UPDATED']"
		[Register ("UPDATED")]
		public static global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult Updated {
			// Same pattern for UPDATED: a fresh static field read on each access, wrapped by
			// GetObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult> (_members.StaticFields.GetObjectValue ("UPDATED.Lorg/zaldaza/sdk/model/response/ShowRtisResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the Java enum class and the IDs of its static fields and methods, keyed by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/response/ShowRtisResult", typeof (ShowRtisResult));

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
		/// Wraps an existing Java constant. Being internal, it leaves the static properties,
		/// ValueOf and Values as the way other assemblies get instances.
		/// </summary>
		internal ShowRtisResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='ShowRtisResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/ShowRtisResult;", "")]

		public static unsafe global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult ValueOf (string? value)
		{
			// The Java string for the name is a local reference that finally deletes, whether or
			// not valueOf throws. Java's enum valueOf matches only an exact constant name such as
			// "UPDATED" and throws for anything else.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/ShowRtisResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='ShowRtisResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/zaldaza/sdk/model/response/ShowRtisResult;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult[] Values ()
		{
			// Java lists the constants in declaration order. GetArray builds the managed
			// ShowRtisResult array and takes over the local reference to the Java array.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/zaldaza/sdk/model/response/ShowRtisResult;", null);
			return (global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.Response.ShowRtisResult));
		}

	}
}
