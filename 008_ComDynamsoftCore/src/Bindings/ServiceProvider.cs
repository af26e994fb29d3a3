/*
 * Wraps the Java class C. The public constructor creates a new Java instance, GetBinder fetches a
 * TypeBinder from it, and Duplicate fetches another ServiceProvider. The class is sealed, so its
 * methods call Java nonvirtually, straight to C's own implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='C']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/a/C", DoNotGenerateAcw=true)]
	public sealed class ServiceProvider : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class C, taken from _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java C instance that already exists, for example one returned by Duplicate.
		/// </summary>
		internal ServiceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='C']/constructor[@name='C' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ServiceProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, then bind the handle to this wrapper, then run the Java constructor.
			// Binding first lets the Java constructor's calls find this wrapper.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='C']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()Lcom/dynamsoft/core/a/B;", "")]
		public unsafe global::Com.Dynamsoft.Core.Bindings.TypeBinder GetBinder ()
		{
			// A nonvirtual call to a with signature ()Lcom/dynamsoft/core/a/B;. GetObject takes
			// over the local reference, reuses a TypeBinder wrapper already registered for that
			// Java object, and gives null if Java returns null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.()Lcom/dynamsoft/core/a/B;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.TypeBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='C']/method[@name='b' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b", "()Lcom/dynamsoft/core/a/C;", "")]
		public unsafe global::Com.Dynamsoft.Core.Bindings.ServiceProvider Duplicate ()
		{
			// Java decides whether the result is a new object or this one. If it is this one,
			// GetObject hands back the existing wrapper instead of a second one.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("b.()Lcom/dynamsoft/core/a/C;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.ServiceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds com/dynamsoft/core/a/C to this type for the constructor and both methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/a/C", typeof (ServiceProvider));
	}
}
