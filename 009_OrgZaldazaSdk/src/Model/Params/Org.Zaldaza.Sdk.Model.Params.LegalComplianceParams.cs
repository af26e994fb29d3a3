/*
 * Lets .NET code use a Java object holding a license plate and a driver name, both nullable
 * strings. Code can create one, read and change either value, read the values by position and make
 * a modified copy. Each member converts .NET strings into JNI local references, then calls the
 * Java method named by name plus signature through the cached _members table. It turns any result
 * back into a .NET string or wrapper and deletes its local references in a finally block. All
 * values live in the Java object, and the .NET wrapper holds only its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LegalComplianceParams']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/LegalComplianceParams", DoNotGenerateAcw=true)]
	public sealed class LegalComplianceParams : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle from the same cached lookup that ThresholdClass uses.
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
		/// ThresholdClass and ThresholdType both read from _members, so the base class always sees
		/// the Java class and .NET type that match this wrapper.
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
		/// The runtime calls this constructor when it wraps a Java object that already exists, such
		/// as the results of Copy or the Invoke methods below. transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		internal LegalComplianceParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the members that use it, which is fine because a static readonly field is
		/// initialized before any static or instance member of the class runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/LegalComplianceParams", typeof (LegalComplianceParams));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LegalComplianceParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this wrapper for an existing Java
			// object; returning here keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Creation has three steps. StartCreateInstance makes the Java object for the
				// runtime type, SetHandle binds it to this wrapper and takes over the local
				// reference, and FinishCreateInstance completes construction with the same
				// signature.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LegalComplianceParams (string? licensePlate, string? driverName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null licensePlate or driverName becomes a zero handle and reaches the Java
			// constructor as null.
			var __licensePlate = JNIEnv.NewString (licensePlate);
			var __driverName = JNIEnv.NewString (driverName);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			try {
				// Argument order must follow the signature: index 0 is licensePlate and index 1 is
				// driverName. Swapping them gives no error, since both are strings, but the values
				// would land in each other's place.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__licensePlate);
				__args [1] = new JniArgumentValue (__driverName);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both local references are released in finally, even if the Java constructor
				// throws.
				JNIEnv.DeleteLocalRef (__licensePlate);
				JNIEnv.DeleteLocalRef (__driverName);
			}
		}

		public unsafe string? DriverName {
			[Register ("getDriverName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDriverName.()Ljava/lang/String;";
				// Each read is one Java call, and nothing is cached on the .NET side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDriverName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDriverName.(Ljava/lang/String;)V";
				// Each assignment makes one Java call, and assigning null passes Java null to
				// setDriverName.
				var __value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		public unsafe string? LicensePlate {
			[Register ("getLicensePlate", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLicensePlate.()Ljava/lang/String;";
				// Same pattern as DriverName, reading the plate from the Java object on every
				// access.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLicensePlate", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLicensePlate.(Ljava/lang/String;)V";
				// A null value reaches setLicensePlate as Java null.
				var __value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LegalComplianceParams']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Positional read through Java component1. It returns a string like the named getters,
			// and a null Java value comes back as null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LegalComplianceParams']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Positional read through Java component2, converted the same way as Component1.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LegalComplianceParams']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LegalComplianceParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams? Copy (string? licensePlate, string? driverName)
		{
			// Both arguments are always sent, so Copy(null, "x") passes Java null for licensePlate
			// rather than leaving it out. To keep a current value, pass it back, as in
			// Copy(p.LicensePlate, "New Name").
			var __licensePlate = JNIEnv.NewString (licensePlate);
			var __driverName = JNIEnv.NewString (driverName);
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LegalComplianceParams;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__licensePlate);
				__args [1] = new JniArgumentValue (__driverName);
				// Called non-virtually on this object. The Java result is wrapped as a
				// LegalComplianceParams, and a null result comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__licensePlate);
				JNIEnv.DeleteLocalRef (__driverName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LegalComplianceParams']/method[@name='driverName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("driverName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LegalComplianceParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams InvokeDriverName (string driverName)
		{
			// Calls Java driverName(String) on this object. Unlike the DriverName setter, it
			// returns the LegalComplianceParams that Java gives back, wrapped by GetObject, so
			// further calls can be made on the result.
			var __driverName = JNIEnv.NewString (driverName);
			const string __id = "driverName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LegalComplianceParams;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__driverName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__driverName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='LegalComplianceParams']/method[@name='licensePlate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("licensePlate", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LegalComplianceParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams InvokeLicensePlate (string licensePlate)
		{
			// Counterpart of InvokeDriverName for the plate. It passes one string and wraps the
			// LegalComplianceParams that Java returns.
			var __licensePlate = JNIEnv.NewString (licensePlate);
			const string __id = "licensePlate.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LegalComplianceParams;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__licensePlate);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, so the string reference is freed even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (__licensePlate);
			}
		}
	}
}
