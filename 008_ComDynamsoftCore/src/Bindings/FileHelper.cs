/*
 * Exposes two static Java methods, both named a, that move bytes between a managed byte[] and a
 * java.io.File. WriteBytes sends an array and a file. ReadBytes sends a file and copies the
 * returned Java array into a new managed array. The only constructor is internal and wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/a/D", DoNotGenerateAcw=true)]
	public sealed class FileHelper : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class D, taken from _members.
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
		/// Only wraps an existing Java object. Outside code cannot create an instance.
		/// </summary>
		internal FileHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D']/method[@name='a' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.io.File']]"
		[global::Android.Runtime.Register ("a", "([BLjava/io/File;)V", "")]
		public static unsafe void WriteBytes (byte[] data, global::Java.IO.File file)
		{
			// Copies data into a new Java byte array and returns a local reference to it. The
			// finally block releases that reference.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// A null file is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (((global::System.Object)file) == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// A static call. The overload is chosen only by the signature ([BLjava/io/File;)V.
				_members.StaticMethods.InvokeVoidMethod ("a.([BLjava/io/File;)V", __args);
			} finally {
				// After the call, any change Java made to its array is copied back into data, and
				// then the local reference is freed. Both steps are skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.a']/class[@name='D']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("a", "(Ljava/io/File;)[B", "")]
		public static unsafe byte[]? ReadBytes (global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::System.Object)file) == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(Ljava/io/File;)[B", __args);
				// GetArray copies the Java byte[] into a new managed array and releases the local
				// reference. A null Java result gives null, hence the byte[]? return type.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Binds the JNI name com/dynamsoft/core/a/D to this type for both static calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/a/D", typeof (FileHelper));
	}
}
