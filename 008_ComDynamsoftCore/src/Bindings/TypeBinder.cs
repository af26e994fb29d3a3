/*
 * Wraps the Java class B. Its four overloads of a are exposed here as Resolve and told apart only
 * by their JNI signatures. Two take a TypeToken (one also takes an IProcessor) and return a
 * BaseProcessor. The other two take either a TextSource with a reflect Type, or a string with a
 * Class, and return a plain Java.Lang.Object. Each Resolve marks a Java type parameter T that the
 * .NET signature does not carry, so callers receive the erased type and convert it themselves.
 * Every call is nonvirtual, and every wrapper argument is kept alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='B']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/a/B", DoNotGenerateAcw=true)]
	public sealed class TypeBinder : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class B, taken from _members.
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
		/// Only wraps an existing Java reference. ServiceProvider.GetBinder is one source of such
		/// wrappers.
		/// </summary>
		internal TypeBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='B']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.a.J0'] and parameter[2][@type='com.dynamsoft.core.a.O0']]"
		[global::Android.Runtime.Register ("a", "(Lcom/dynamsoft/core/a/J0;Lcom/dynamsoft/core/a/O0;)Lcom/dynamsoft/core/a/I0;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Com.Dynamsoft.Core.Bindings.BaseProcessor Resolve (global::Com.Dynamsoft.Core.Bindings.IProcessor processor, global::Com.Dynamsoft.Core.Bindings.TypeToken token)
		{
			// Two slots, in the order J0 then O0 that the signature requires. A null processor or
			// token reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (processor == null ? IntPtr.Zero : ((global::Java.Lang.Object) processor).Handle);
				__args [1] = new JniArgumentValue (((global::System.Object)token) == null ? IntPtr.Zero : ((global::Java.Lang.Object) token).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Lcom/dynamsoft/core/a/J0;Lcom/dynamsoft/core/a/O0;)Lcom/dynamsoft/core/a/I0;", this, __args);
				// Java returns an I0, which is wrapped as BaseProcessor by taking over the local
				// reference. A null return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.BaseProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the Java call has returned, so their handles
				// stay valid throughout.
				global::System.GC.KeepAlive (processor);
				global::System.GC.KeepAlive (token);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='B']/method[@name='a' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.a.O0']]"
		[global::Android.Runtime.Register ("a", "(Lcom/dynamsoft/core/a/O0;)Lcom/dynamsoft/core/a/I0;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Com.Dynamsoft.Core.Bindings.BaseProcessor Resolve (global::Com.Dynamsoft.Core.Bindings.TypeToken token)
		{
			// The one-argument form, matching
			// (Lcom/dynamsoft/core/a/O0;)Lcom/dynamsoft/core/a/I0;. Only the token is sent.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::System.Object)token) == null ? IntPtr.Zero : ((global::Java.Lang.Object) token).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Lcom/dynamsoft/core/a/O0;)Lcom/dynamsoft/core/a/I0;", this, __args);
				// Same wrapping as the two-argument form: the local reference is taken over, and
				// null maps to null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Bindings.BaseProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (token);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='B']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.a.U'] and parameter[2][@type='java.lang.reflect.Type']]"
		[global::Android.Runtime.Register ("a", "(Lcom/dynamsoft/core/a/U;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Resolve (global::Com.Dynamsoft.Core.Bindings.TextSource source, global::Java.Lang.Reflect.IType type)
		{
			// The TextSource goes in slot 0 and the java.lang.reflect.Type in slot 1, as the
			// U-then-Type signature requires.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::System.Object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (((global::System.Object)type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Lcom/dynamsoft/core/a/U;Ljava/lang/reflect/Type;)Ljava/lang/Object;", this, __args);
				// The result is wrapped as a plain Java.Lang.Object, so the caller must convert
				// it, for example with JavaCast, to the expected type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='B']/method[@name='a' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Resolve (string text, global::Java.Lang.Class clazz)
		{
			// text becomes a new Java string held by a local reference, which the finally block
			// frees after the call.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (((global::System.Object)clazz) == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_text is deleted here. clazz keeps its own reference, owned by its
				// wrapper, and only needs KeepAlive.
				JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='B']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// Calls B's own toString nonvirtually and converts the Java string to a .NET string,
			// releasing the local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Binds com/dynamsoft/core/a/B to this type. Every Resolve overload and ToString looks up
		/// its method id here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/a/B", typeof (TypeBinder));
	}
}
