/*
 * Lets .NET code use a Java object holding a username, a password and an access code, all nullable
 * strings. From .NET they are read-only, so other values come from a constructor, Copy or one of
 * two factory methods. The factories appear twice. As static methods on LoginCredentials they run
 * through StaticMethods, and as instance methods on the nested Companion they run on a Companion
 * object through InstanceMethods. Every call turns .NET strings into JNI local references and
 * invokes the Java member by name and signature through a cached member table. It wraps any
 * returned object and deletes the references in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/LoginCredentials", DoNotGenerateAcw=true)]
	public sealed class LoginCredentials : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle from the cached lookup that ThresholdClass also uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the base class sees a
		/// matching Java class and .NET type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java LoginCredentials, such as the objects
		/// returned by Copy and the factory methods.
		/// </summary>
		internal LoginCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static readonly, so it is set before any member of the class runs, even though it is
		/// declared below some of them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/LoginCredentials", typeof (LoginCredentials));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LoginCredentials () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper stands for an existing Java object,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// StartCreateInstance makes the Java object, SetHandle binds it to this wrapper
				// and takes over the local reference, and FinishCreateInstance completes
				// construction.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LoginCredentials (string? username, string? password, string? accessCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Any null argument becomes a zero handle and reaches Java as null.
			var __username = JNIEnv.NewString (username);
			var __password = JNIEnv.NewString (password);
			var __accessCode = JNIEnv.NewString (accessCode);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			try {
				// Slots must follow the signature order: username, then password, then accessCode.
				// All three are strings, so a swap would not be caught.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__username);
				__args [1] = new JniArgumentValue (__password);
				__args [2] = new JniArgumentValue (__accessCode);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three local references are deleted in finally, including when the Java
				// constructor throws.
				JNIEnv.DeleteLocalRef (__username);
				JNIEnv.DeleteLocalRef (__password);
				JNIEnv.DeleteLocalRef (__accessCode);
			}
		}

		public unsafe string? AccessCode {
			[Register ("getAccessCode", "()Ljava/lang/String;", "")]
			get {
				// Read-only from .NET. Each read makes one Java call and copies the result into a
				// new .NET string, or returns null.
				const string __id = "getAccessCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Password {
			[Register ("getPassword", "()Ljava/lang/String;", "")]
			get {
				// Same read path as AccessCode, through Java getPassword.
				const string __id = "getPassword.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Username {
			[Register ("getUsername", "()Ljava/lang/String;", "")]
			get {
				// Same read path, through Java getUsername.
				const string __id = "getUsername.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']/method[@name='accessCodeLoginCredentials' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("accessCodeLoginCredentials", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials AccessCodeLoginCredentials (string accessCode)
		{
			// Static form of the access-code factory, called on the class itself, so no Companion
			// object is needed.
			var __accessCode = JNIEnv.NewString (accessCode);
			const string __id = "accessCodeLoginCredentials.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__accessCode);
				// StaticMethods calls take no receiver, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, so the reference is freed even when the factory throws.
				JNIEnv.DeleteLocalRef (__accessCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Positional read through Java component1, converted like the named getters.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Positional read through Java component2.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			// Positional read through Java component3, the last of the three positional accessors.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? Copy (string? username, string? password, string? accessCode)
		{
			// All three arguments are always sent. A null for any of them goes to Java as null, so
			// pass current values back to keep them.
			var __username = JNIEnv.NewString (username);
			var __password = JNIEnv.NewString (password);
			var __accessCode = JNIEnv.NewString (accessCode);
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__username);
				__args [1] = new JniArgumentValue (__password);
				__args [2] = new JniArgumentValue (__accessCode);
				// Called non-virtually on this object. The result is wrapped, and a null result
				// comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__username);
				JNIEnv.DeleteLocalRef (__password);
				JNIEnv.DeleteLocalRef (__accessCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials']/method[@name='usernamePasswordLoginInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("usernamePasswordLoginInfo", "(Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials UsernamePasswordLoginInfo (string? username, string? password)
		{
			// Only username and password are passed. Read AccessCode on the result to see what the
			// Java object holds.
			var __username = JNIEnv.NewString (username);
			var __password = JNIEnv.NewString (password);
			const string __id = "usernamePasswordLoginInfo.(Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__username);
				__args [1] = new JniArgumentValue (__password);
				// Static call with two arguments, in the order the signature gives: username, then
				// password.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both references are freed in finally, so a thrown Java exception does not leak
				// them.
				JNIEnv.DeleteLocalRef (__username);
				JNIEnv.DeleteLocalRef (__password);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials.Companion']"
		[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/LoginCredentials$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion offers the two factories as instance methods. Its members repeat the outer
			/// class's wrapper plumbing against its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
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
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Only internal, so .NET code gets a Companion only as a wrapper the runtime builds
			/// around an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate member table, keyed by the nested Java class name with the $ separator.
			/// Method IDs cached here are independent of those in the outer _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/LoginCredentials$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials.Companion']/method[@name='accessCodeLoginCredentials' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("accessCodeLoginCredentials", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;", "")]
			public unsafe global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials AccessCodeLoginCredentials (string accessCode)
			{
				// A null accessCode becomes a zero handle, so Java receives null.
				var __accessCode = JNIEnv.NewString (accessCode);
				const string __id = "accessCodeLoginCredentials.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__accessCode);
					// Invoked on this Companion through InstanceMethods, unlike the outer static
					// version, which uses StaticMethods with no receiver.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed in finally whether or not the call succeeds.
					JNIEnv.DeleteLocalRef (__accessCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LoginCredentials.Companion']/method[@name='usernamePasswordLoginInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("usernamePasswordLoginInfo", "(Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;", "")]
			public unsafe global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials UsernamePasswordLoginInfo (string? username, string? password)
			{
				// Two local references, freed together in the finally below.
				var __username = JNIEnv.NewString (username);
				var __password = JNIEnv.NewString (password);
				const string __id = "usernamePasswordLoginInfo.(Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginCredentials;";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (__username);
					__args [1] = new JniArgumentValue (__password);
					// Same factory as the outer static UsernamePasswordLoginInfo, reached through
					// this Companion instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released in finally even when the Java factory throws.
					JNIEnv.DeleteLocalRef (__username);
					JNIEnv.DeleteLocalRef (__password);
				}
			}
		}
	}
}
