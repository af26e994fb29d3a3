/*
 * Gives read-only .NET access to four static fields of a Java class: the boolean a and the fields
 * d, e and f, each of type J0. Each property read fetches the field's current value through
 * _members. Values are never cached, so they reflect whatever Java holds at that moment. There are
 * no setters, and the only constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D0']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/a/D0", DoNotGenerateAcw=true)]
	public sealed class HandlerRegistry : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D0']/field[@name='a']"
		[Register ("a")]
		public static bool IsActive {
			// The field id is the Java field name and its JNI type joined by a dot: here field a,
			// of type Z (boolean).
			get {
				const string __id = "a.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D0']/field[@name='d']"
		[Register ("d")]
		public static global::Com.Dynamsoft.Core.Bindings.IProcessor PrimaryHandler {
			// Reads field d. GetObject takes over the local reference and returns the wrapper
			// already registered for that Java object, or creates one typed as IProcessor. When
			// the field holds null the result is null, because the ! only affects nullability
			// analysis.
			get {
				const string __id = "d.Lcom/dynamsoft/core/a/J0;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.IProcessor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D0']/field[@name='e']"
		[Register ("e")]
		public static global::Com.Dynamsoft.Core.Bindings.IProcessor SecondaryHandler {
			// Same read as PrimaryHandler, but for field e. The three handler properties differ
			// only in the field name in their id.
			get {
				const string __id = "e.Lcom/dynamsoft/core/a/J0;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.IProcessor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D0']/field[@name='f']"
		[Register ("f")]
		public static global::Com.Dynamsoft.Core.Bindings.IProcessor TertiaryHandler {
			// Same read for field f, with the same J0 field type.
			get {
				const string __id = "f.Lcom/dynamsoft/core/a/J0;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.IProcessor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the Java class D0. Each static field read resolves against this class.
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
		/// Only wraps an existing Java reference. No .NET code creates a D0 itself.
		/// </summary>
		internal HandlerRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds com/dynamsoft/core/a/D0 to this type. Every field id above is looked up through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/a/D0", typeof (HandlerRegistry));
	}
}
