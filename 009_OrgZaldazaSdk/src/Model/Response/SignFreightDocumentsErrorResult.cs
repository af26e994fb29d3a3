/*
 * Wraps a Java object that reports a failed freight-document signing: a ZaldaZaError and the list
 * of document strings the error applies to. Every member calls into the Java class over JNI, and
 * no data is kept on the managed side apart from the static _members cache. The public constructor
 * and Copy both turn the list into a local JNI reference and pass the error by its existing
 * handle. They then call Java, delete the list reference in finally, and keep both managed
 * arguments alive until the call has finished.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

#nullable enable

namespace Org.Zaldaza.Sdk.Model.Response
{
	// Metadata.xml XPath class reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/response/SignFreightDocumentsErrorResult", DoNotGenerateAcw=true)]
	public sealed class SignFreightDocumentsErrorResult : global::Java.Lang.Object {

	/// <summary>
	/// Caches the Java class and its method IDs. Each call below looks up its target by a
	/// "name.signature" key that must match the Java declaration exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/response/SignFreightDocumentsErrorResult", typeof (SignFreightDocumentsErrorResult));

	/// <summary>
	/// JNI handle of the Java class, for code in this assembly that needs the raw class reference.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the Java.Lang.Object base the shared _members, so its calls resolve against this Java
	/// type.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base class which Java class and managed type this
	/// wrapper binds to.
	/// </summary>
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
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the reference, as GetObject does with TransferLocalRef.
		/// </summary>
		internal SignFreightDocumentsErrorResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']/constructor[@name='SignFreightDocumentsErrorResult' and count(parameter)=2 and parameter[1][@type='org.zaldaza.sdk.model.ZaldaZaError'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Lorg/zaldaza/sdk/model/ZaldaZaError;Ljava/util/List;)V", "")]
		public unsafe SignFreightDocumentsErrorResult (global::Org.Zaldaza.Sdk.Model.ZaldaZaError? error, global::System.Collections.Generic.IList<string?>? freightDocumentsForWhichErrorOccurred) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so the
			// constructor stops here instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The list becomes a local JNI reference to a java.util.List. It is owned by this
			// method and deleted in finally.
			IntPtr native_freightDocumentsForWhichErrorOccurred = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (freightDocumentsForWhichErrorOccurred);
			try {
				// Two argument slots in Java signature order: error first, then the list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null error is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentsForWhichErrorOccurred);
				// StartCreateInstance makes the Java object and SetHandle binds it to this
				// wrapper. Only then does FinishCreateInstance run the Java constructor with the
				// same two arguments, so this order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/zaldaza/sdk/model/ZaldaZaError;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/zaldaza/sdk/model/ZaldaZaError;Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even when Java throws, so local references do not pile up across repeated
				// constructions.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentsForWhichErrorOccurred);
				// Keeps the managed error and list alive until the Java call has finished with
				// their raw handles.
				GC.KeepAlive (error);
				GC.KeepAlive (freightDocumentsForWhichErrorOccurred);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lorg/zaldaza/sdk/model/ZaldaZaError;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.ZaldaZaError Component1 ()
		{
			// Reads the first value through Java's component1, whose type matches the
			// constructor's error parameter and the Error property.
			const string __id = "component1.()Lorg/zaldaza/sdk/model/ZaldaZaError;";
			// A nonvirtual call runs exactly this class's Java method.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned local reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Component2 ()
		{
			// Reads the second value, a java.util.List, through component2. Its type matches the
			// constructor's list parameter.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle presents the Java list as an IList<string> and takes over the local
			// reference.
			return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='org.zaldaza.sdk.model.ZaldaZaError'] and parameter[2][@type='java.util.List']]"
		[Register ("copy", "(Lorg/zaldaza/sdk/model/ZaldaZaError;Ljava/util/List;)Lorg/zaldaza/sdk/model/response/SignFreightDocumentsErrorResult;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Response.SignFreightDocumentsErrorResult Copy (global::Org.Zaldaza.Sdk.Model.ZaldaZaError? error, global::System.Collections.Generic.IList<string?>? freightDocumentsForWhichErrorOccurred)
		{
			// Asks the Java copy method for a SignFreightDocumentsErrorResult built from the given
			// error and list, with this instance as the target of the call.
			const string __id = "copy.(Lorg/zaldaza/sdk/model/ZaldaZaError;Ljava/util/List;)Lorg/zaldaza/sdk/model/response/SignFreightDocumentsErrorResult;";
			// Converted and released exactly as in the constructor.
			IntPtr native_freightDocumentsForWhichErrorOccurred = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (freightDocumentsForWhichErrorOccurred);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same order and null handling as the constructor: error, then list.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentsForWhichErrorOccurred);
				// Calls copy nonvirtually on this object with both argument slots.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and wraps it.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SignFreightDocumentsErrorResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleted after the return value is computed, since finally runs before control
				// leaves the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentsForWhichErrorOccurred);
				GC.KeepAlive (error);
				GC.KeepAlive (freightDocumentsForWhichErrorOccurred);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']/method[@name='getError' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.ZaldaZaError Error {
			[Register ("getError", "()Lorg/zaldaza/sdk/model/ZaldaZaError;", "")]
			get {
				// Every read calls Java's getError again, so keep the value in a local variable if
				// it is used more than once.
				const string __id = "getError.()Lorg/zaldaza/sdk/model/ZaldaZaError;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsErrorResult']/method[@name='getFreightDocumentsForWhichErrorOccurred' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> FreightDocumentsForWhichErrorOccurred {
			[Register ("getFreightDocumentsForWhichErrorOccurred", "()Ljava/util/List;", "")]
			get {
				// Every read calls getFreightDocumentsForWhichErrorOccurred and wraps the
				// java.util.List that Java returns.
				const string __id = "getFreightDocumentsForWhichErrorOccurred.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
