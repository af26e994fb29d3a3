/*
 * Wraps a Java object of class org/zaldaza/sdk/model/params/AddObservationParams so managed code
 * can create it and read its fields through JNI. Every member routes through the static _members
 * table, which looks up Java methods by a "name.descriptor" string. The constructors create the
 * Java instance and attach its handle to this wrapper. The getters and the Component and Copy
 * methods call the Java method of the same name and turn the returned local reference into a
 * managed string, list or wrapper. Arguments sent to Java become JNI local references, and each
 * one is deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {
	[global::Android.Runtime.RegisterAttribute ("org/zaldaza/sdk/model/params/AddObservationParams", DoNotGenerateAcw=true)]
	public sealed class AddObservationParams : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolves from the Java class name, the same
		/// handle ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static _members table to the Java.Lang.Object base, so base-class calls
		/// use this class's JNI lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unintentional.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unintentional.")]
		protected override IntPtr ThresholdClass {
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
		/// Used when the runtime wraps a Java reference that already exists; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		internal AddObservationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AddObservationParams ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so a second
			// Java instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Creation takes two steps: StartCreateInstance allocates the Java object and returns
			// a local reference, SetHandle takes ownership of it, and FinishCreateInstance then
			// runs the Java no-argument constructor.
			var lref = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (lref.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", "")]
		public unsafe AddObservationParams (string? observationText, global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Attachment>? attachments, string? authorName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference that this constructor owns; the finally
			// block below deletes them.
			IntPtr native_observationText = JNIEnv.NewString (observationText);
			IntPtr native_attachments = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Attachment>.ToLocalJniHandle (attachments);
			IntPtr native_authorName = JNIEnv.NewString (authorName);
			try {
				// The slots must follow the descriptor order (String, List, String), because JNI
				// matches arguments by position and not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_observationText);
				__args [1] = new JniArgumentValue (native_attachments);
				__args [2] = new JniArgumentValue (native_authorName);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// The local references are deleted even when creation throws, because JNI local
				// reference slots are limited and each one would otherwise stay held until control
				// returns to Java.
				JNIEnv.DeleteLocalRef (native_observationText);
				JNIEnv.DeleteLocalRef (native_attachments);
				JNIEnv.DeleteLocalRef (native_authorName);
				// Keeps the managed attachments list reachable until the Java call has finished
				// with the handle made from it.
				global::System.GC.KeepAlive (attachments);
			}
		}

		/// <summary>
		/// Shared per-class table, keyed by the Java class name, that finds and caches the field
		/// and method IDs named by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/AddObservationParams", typeof (AddObservationParams));

		public unsafe global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Attachment> Attachments {
			[global::Android.Runtime.Register ("getAttachments", "()Ljava/util/List;", "")]
			get {
				// The id joins the Java method name and its JNI descriptor; the call is
				// non-virtual, so it always runs this Java class's getAttachments.
				const string __id = "getAttachments.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as a managed IList; TransferLocalRef gives the
				// wrapper ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Attachment>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? AuthorName {
			[global::Android.Runtime.Register ("getAuthorName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAuthorName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned java.lang.String to a managed string, and the conversion
				// takes over and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? ObservationText {
			[global::Android.Runtime.Register ("getObservationText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getObservationText.()Ljava/lang/String;";
				// Same pattern as AuthorName, calling the Java getObservationText.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='AddObservationParams']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method and converts its String result the same way the
			// string getters do.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='AddObservationParams']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Attachment> Component2 ()
		{
			// Calls the Java component2 method and wraps the List it returns, as the Attachments
			// getter does.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Attachment>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='AddObservationParams']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Calls the Java component3 method and converts its String result to a managed string.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='AddObservationParams']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/AddObservationParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.AddObservationParams? Copy (string? observationText, global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.Attachment>? attachments, string? authorName)
		{
			// Builds its arguments the same way as the three-argument constructor, but calls the
			// instance method copy on this object instead of creating a new object.
			const string __id = "copy.(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/AddObservationParams;";
			IntPtr native_observationText = JNIEnv.NewString (observationText);
			IntPtr native_attachments = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.Attachment>.ToLocalJniHandle (attachments);
			IntPtr native_authorName = JNIEnv.NewString (authorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_observationText);
				__args [1] = new JniArgumentValue (native_attachments);
				__args [2] = new JniArgumentValue (native_authorName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as an AddObservationParams and takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.AddObservationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_observationText);
				JNIEnv.DeleteLocalRef (native_attachments);
				JNIEnv.DeleteLocalRef (native_authorName);
				// Keeps attachments alive until copy has returned, for the same reason as in the
				// constructor.
				global::System.GC.KeepAlive (attachments);
			}
		}

	}
}
