/*
 * Wraps a Java parameter object whose one property is a list of freight document id strings. A
 * static _members table, keyed by the Java class name and this type, serves the peer queries and
 * resolves each Java constructor and method by its JNI signature string. The public constructor
 * creates the Java object and binds it to this wrapper before any property is used.
 * FreightDocumentIds turns each get and set into a call to the Java getter or setter, converting
 * between IList<string> and java.util.List.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='PreloadParams']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/PreloadParams", DoNotGenerateAcw=true)]
	public sealed class PreloadParams : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/PreloadParams", typeof (PreloadParams));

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

		internal PreloadParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='PreloadParams']/constructor[@name='PreloadParams' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PreloadParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java object is already bound to this wrapper, return without creating a second
			// one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument constructor, whose JNI
			// signature is ()V, for the runtime type of this instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes over the returned local reference as this wrapper's handle, so the wrapper now
			// owns the new Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the bound object, completing the creation begun by
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe global::System.Collections.Generic.IList<string>? FreightDocumentIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='PreloadParams']/method[@name='getFreightDocumentIds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFreightDocumentIds", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFreightDocumentIds.()Ljava/util/List;";
				// Calls the Java getter non-virtually by its name and signature, returning a local
				// reference to the list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java list as IList<string> and hands it the local reference, so the
				// caller does not release it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='PreloadParams']/method[@name='setFreightDocumentIds' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[global::Android.Runtime.Register ("setFreightDocumentIds", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setFreightDocumentIds.(Ljava/util/List;)V";
				// Builds a Java list local reference from the managed list for the setter call.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference in finally, so it is released whether or not the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
