/*
 * Wraps a Java object that holds the outcome of a successful freight-document signing: a
 * SuccessfulSigningResult value, a list of signed document strings, a list of unsigned ones, and a
 * Bitmap. Every member works by calling into the Java class over JNI, and no data is kept on the
 * managed side apart from the static _members cache. Each property read therefore makes a fresh
 * Java call and returns a wrapper for what Java hands back. The public constructor and Copy follow
 * the same path: turn the managed arguments into JNI references, call Java, then release the list
 * references and keep the managed arguments alive until the call has finished.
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
	// Metadata.xml XPath class reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/response/SignFreightDocumentsSuccessResult", DoNotGenerateAcw=true)]
	public sealed class SignFreightDocumentsSuccessResult : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class and its method IDs. Every call below looks up its target here by a
		/// "name.signature" key, so each key must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/response/SignFreightDocumentsSuccessResult", typeof (SignFreightDocumentsSuccessResult));

		/// <summary>
		/// JNI handle of the Java class, for code in this assembly that needs the raw class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Object base, so the base class resolves its
		/// calls against this Java type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this wrapper binds to.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is
		/// SignFreightDocumentsSuccessResult.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the given reference; GetObject uses TransferLocalRef when it wraps a result this way.
		/// </summary>
		internal SignFreightDocumentsSuccessResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/constructor[@name='SignFreightDocumentsSuccessResult' and count(parameter)=4 and parameter[1][@type='org.zaldaza.sdk.model.response.SuccessfulSigningResult'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", "")]
		public unsafe SignFreightDocumentsSuccessResult (global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult? result, global::System.Collections.Generic.IList<string?>? signedFreightDocuments, global::System.Collections.Generic.IList<string?>? unsignedFreightDocuments, global::Android.Graphics.Bitmap? signatureImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the signed list into a local JNI reference to a java.util.List. It is owned by
			// this method and deleted in finally.
			IntPtr native_signedFreightDocuments = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (signedFreightDocuments);
			// The unsigned list gets its own local reference, released the same way.
			IntPtr native_unsignedFreightDocuments = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (unsignedFreightDocuments);
			try {
				// Four argument slots in the order of the Java constructor signature: result,
				// signed list, unsigned list, bitmap. Reordering them would pass values to the
				// wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue (native_signedFreightDocuments);
				__args [2] = new JniArgumentValue (native_unsignedFreightDocuments);
				// The Bitmap is passed through its existing Java handle, and null gives a zero
				// handle as for result.
				__args [3] = new JniArgumentValue ((signatureImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signatureImage).Handle);
				// StartCreateInstance makes the Java object. SetHandle then binds it to this
				// wrapper and takes over the local reference. Only after that does
				// FinishCreateInstance run the Java constructor with the same arguments, so these
				// three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated construction does not fill the
				// JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signedFreightDocuments);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unsignedFreightDocuments);
				// GC.KeepAlive holds each managed argument until this point. That way no argument
				// can be finalized, and its Java reference released, while its raw handle is still
				// in __args.
				GC.KeepAlive (result);
				GC.KeepAlive (signedFreightDocuments);
				GC.KeepAlive (unsignedFreightDocuments);
				GC.KeepAlive (signatureImage);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult? Component1 ()
		{
			// Reads the first value through Java's component1, whose return type matches the
			// constructor's first parameter and the Result property.
			const string __id = "component1.()Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;";
			// A nonvirtual call: the Java method of exactly this class runs, with no override
			// lookup.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned local reference and takes ownership of it, so no
			// separate delete is needed.
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component2 ()
		{
			// Reads the second value, a java.util.List, through component2. Its type matches the
			// signed-documents parameter.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle presents the Java list as an IList<string> and takes over the local
			// reference.
			return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Component3 ()
		{
			// Reads the third value through component3, a list like component2. It is declared
			// here as a non-nullable IList<string>.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? Component4 ()
		{
			// Reads the fourth value, a Bitmap, through component4.
			const string __id = "component4.()Landroid/graphics/Bitmap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='org.zaldaza.sdk.model.response.SuccessfulSigningResult'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='android.graphics.Bitmap']]"
		[Register ("copy", "(Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)Lorg/zaldaza/sdk/model/response/SignFreightDocumentsSuccessResult;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Response.SignFreightDocumentsSuccessResult Copy (global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult? result, global::System.Collections.Generic.IList<string?>? signedFreightDocuments, global::System.Collections.Generic.IList<string?>? unsignedFreightDocuments, global::Android.Graphics.Bitmap? signatureImage)
		{
			// Asks the Java copy method for a SignFreightDocumentsSuccessResult built from the
			// four given arguments, with this instance as the target of the call.
			const string __id = "copy.(Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)Lorg/zaldaza/sdk/model/response/SignFreightDocumentsSuccessResult;";
			// The list arguments are converted exactly as in the constructor and released in
			// finally.
			IntPtr native_signedFreightDocuments = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (signedFreightDocuments);
			IntPtr native_unsignedFreightDocuments = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (unsignedFreightDocuments);
			try {
				// Same argument order as the constructor: result, signed list, unsigned list,
				// bitmap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue (native_signedFreightDocuments);
				__args [2] = new JniArgumentValue (native_unsignedFreightDocuments);
				__args [3] = new JniArgumentValue ((signatureImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signatureImage).Handle);
				// Calls copy nonvirtually on this object, passing the four slots.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java result comes back as a local reference that GetObject takes over and
				// wraps.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SignFreightDocumentsSuccessResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleted after the return value has been computed, because finally runs before
				// control leaves the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signedFreightDocuments);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unsignedFreightDocuments);
				// Keeps the managed arguments alive until the Java call and the wrapping of its
				// result are finished.
				GC.KeepAlive (result);
				GC.KeepAlive (signedFreightDocuments);
				GC.KeepAlive (unsignedFreightDocuments);
				GC.KeepAlive (signatureImage);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='getResult' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult? Result {
			[Register ("getResult", "()Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;", "")]
			get {
				// Every read calls Java's getResult again, so hold the value in a local variable
				// if it is used more than once.
				const string __id = "getResult.()Lorg/zaldaza/sdk/model/response/SuccessfulSigningResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.SuccessfulSigningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='getSignatureImage' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap? SignatureImage {
			[Register ("getSignatureImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				// Every read calls getSignatureImage and wraps the Bitmap that Java returns at
				// that moment.
				const string __id = "getSignatureImage.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='getSignedFreightDocuments' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string>? SignedFreightDocuments {
			[Register ("getSignedFreightDocuments", "()Ljava/util/List;", "")]
			get {
				// Every read calls getSignedFreightDocuments and wraps the java.util.List that
				// Java returns as an IList<string>.
				const string __id = "getSignedFreightDocuments.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.zaldaza.sdk.model.response']/class[@name='SignFreightDocumentsSuccessResult']/method[@name='getUnsignedFreightDocuments' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> UnsignedFreightDocuments {
			[Register ("getUnsignedFreightDocuments", "()Ljava/util/List;", "")]
			get {
				// Every read calls getUnsignedFreightDocuments. The list is wrapped the same way
				// as the signed list.
				const string __id = "getUnsignedFreightDocuments.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
