/*
 * Wraps a Java parameter object that holds a license plate, arrival and departure mileage,
 * distance traversed and a mileage unit. Six constructors, taking from none to five parameters,
 * each add one trailing argument and run the same three-step JNI creation through the shared
 * _members table. Each value can then be read or written through a property that calls the Java
 * getter or setter. It can also be set through an Invoke method, which passes a primitive float or
 * plain value and returns an UpdateMileageParams from the Java side. Strings cross as temporary
 * Java local references released in finally blocks, and Java-object arguments are kept alive with
 * GC.KeepAlive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/UpdateMileageParams", DoNotGenerateAcw=true)]
	public sealed class UpdateMileageParams : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for this type, read from the shared members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same members table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class and managed type reported here tell the base machinery which class this
		/// wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. The transfer value decides
		/// whether the base adopts, copies or ignores the reference.
		/// </summary>
		internal UpdateMileageParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type and used by every constructor, property and method below. Each
		/// lookup key is a Java name followed by its JNI descriptor, and both must match the Java
		/// class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("org/zaldaza/sdk/model/params/UpdateMileageParams", typeof (UpdateMileageParams));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/constructor[@name='UpdateMileageParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UpdateMileageParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call attaches no Java object. If a handle is already present when this body
			// runs, a peer exists, so the constructor stops rather than create a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the given constructor
				// signature. SetHandle binds this wrapper to it and takes over the local
				// reference, and FinishCreateInstance completes construction with the same
				// signature and arguments. The three steps must run in this order, with identical
				// signature strings.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/constructor[@name='UpdateMileageParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UpdateMileageParams (string licensePlate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: an attached handle means no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The plate becomes a Java string local reference owned by this method. It is deleted
			// in finally whether or not construction succeeds.
			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			try {
				// Argument slots live on the stack, and their order must follow the descriptor;
				// here slot 0 is the plate string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_licensePlate);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_licensePlate);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/constructor[@name='UpdateMileageParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Float']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Float;)V", "")]
		public unsafe UpdateMileageParams (string licensePlate, global::Java.Lang.Float mileageArrival) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			try {
				// Slot 0 holds the plate string and slot 1 the Float wrapper's reference. The
				// Float is already a Java peer, so it needs no local reference of its own.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_licensePlate);
				__args [1] = new JniArgumentValue (mileageArrival);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_licensePlate);
				// Keeps the Float wrapper reachable until construction is done, so its Java
				// reference is not released while the call still uses it.
				GC.KeepAlive (mileageArrival);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/constructor[@name='UpdateMileageParams' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Float'] and parameter[3][@type='java.lang.Float']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;)V", "")]
		public unsafe UpdateMileageParams (string licensePlate, global::Java.Lang.Float mileageArrival, global::Java.Lang.Float mileageDeparture) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			try {
				// Three slots in descriptor order: plate, arrival, departure. Each Float is passed
				// by its existing Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_licensePlate);
				__args [1] = new JniArgumentValue (mileageArrival);
				__args [2] = new JniArgumentValue (mileageDeparture);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_licensePlate);
				// Both Float wrappers stay reachable through the end of the call for the same
				// reason as in the two-argument constructor.
				GC.KeepAlive (mileageArrival);
				GC.KeepAlive (mileageDeparture);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/constructor[@name='UpdateMileageParams' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Float'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='java.lang.Float']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", "")]
		public unsafe UpdateMileageParams (string licensePlate, global::Java.Lang.Float mileageArrival, global::Java.Lang.Float mileageDeparture, global::Java.Lang.Float distanceTraversed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			try {
				// For new UpdateMileageParams("AB-123", arrival, departure, distance), the slots
				// are 0 plate, 1 arrival, 2 departure and 3 distance. These match the four
				// descriptor entries one for one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_licensePlate);
				__args [1] = new JniArgumentValue (mileageArrival);
				__args [2] = new JniArgumentValue (mileageDeparture);
				__args [3] = new JniArgumentValue (distanceTraversed);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", this, __args);
			} finally {
				// Only the plate string was created here, so it is the only reference deleted. The
				// Float arguments belong to the caller and are merely kept alive.
				JNIEnv.DeleteLocalRef (native_licensePlate);
				GC.KeepAlive (mileageArrival);
				GC.KeepAlive (mileageDeparture);
				GC.KeepAlive (distanceTraversed);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/constructor[@name='UpdateMileageParams' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Float'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='java.lang.Float'] and parameter[5][@type='org.zaldaza.sdk.model.params.MileageUnit']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lorg/zaldaza/sdk/model/params/MileageUnit;)V", "")]
		public unsafe UpdateMileageParams (string licensePlate, global::Java.Lang.Float mileageArrival, global::Java.Lang.Float mileageDeparture, global::Java.Lang.Float distanceTraversed, global::Org.Zaldaza.Sdk.Model.Params.MileageUnit mileageUnit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			try {
				// Five slots, the last being the MileageUnit enum peer, passed by its Java
				// reference like the Float values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_licensePlate);
				__args [1] = new JniArgumentValue (mileageArrival);
				__args [2] = new JniArgumentValue (mileageDeparture);
				__args [3] = new JniArgumentValue (distanceTraversed);
				__args [4] = new JniArgumentValue (mileageUnit);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lorg/zaldaza/sdk/model/params/MileageUnit;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lorg/zaldaza/sdk/model/params/MileageUnit;)V", this, __args);
			} finally {
				// Releases the plate string and keeps all four Java-object arguments reachable
				// until the Java constructor has returned.
				JNIEnv.DeleteLocalRef (native_licensePlate);
				GC.KeepAlive (mileageArrival);
				GC.KeepAlive (mileageDeparture);
				GC.KeepAlive (distanceTraversed);
				GC.KeepAlive (mileageUnit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='getDistanceTraversed' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float DistanceTraversed {
			[Register ("getDistanceTraversed", "()Ljava/lang/Float;", "")]
			get {
				// Returns a Java.Lang.Float wrapper rather than a float, so callers have to unwrap
				// the number themselves.
				const string __id = "getDistanceTraversed.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDistanceTraversed", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setDistanceTraversed.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter passes the caller's Float by its Java reference and keeps it
					// alive until the non-virtual Java setter returns.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='getLicensePlate' and count(parameter)=0]"
		public unsafe string LicensePlate {
			[Register ("getLicensePlate", "()Ljava/lang/String;", "")]
			get {
				// Reads the plate through the Java getter and converts the returned local
				// reference to a managed string.
				const string __id = "getLicensePlate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLicensePlate", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLicensePlate.(Ljava/lang/String;)V";
				// The new plate is converted to a Java string local reference and freed in finally
				// after setLicensePlate returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='getMileageArrival' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float MileageArrival {
			[Register ("getMileageArrival", "()Ljava/lang/Float;", "")]
			get {
				// Same pattern as DistanceTraversed: a non-virtual Java getter whose Float result
				// is wrapped and whose local reference is taken over.
				const string __id = "getMileageArrival.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMileageArrival", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMileageArrival.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Float by reference, and KeepAlive below holds it until the Java
					// setter is done.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='getMileageDeparture' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float MileageDeparture {
			[Register ("getMileageDeparture", "()Ljava/lang/Float;", "")]
			get {
				// Reads departure mileage as a Java Float wrapper, adopting the returned local
				// reference.
				const string __id = "getMileageDeparture.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMileageDeparture", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMileageDeparture.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The departure value goes in slot 0 of a single-slot argument block.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='getMileageUnit' and count(parameter)=0]"
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.MileageUnit MileageUnit {
			[Register ("getMileageUnit", "()Lorg/zaldaza/sdk/model/params/MileageUnit;", "")]
			get {
				// Returns the MileageUnit enum peer held by the Java object, wrapped as its
				// managed TransferLocalRef-owned counterpart.
				const string __id = "getMileageUnit.()Lorg/zaldaza/sdk/model/params/MileageUnit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.MileageUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMileageUnit", "(Lorg/zaldaza/sdk/model/params/MileageUnit;)V", "")]
			set {
				const string __id = "setMileageUnit.(Lorg/zaldaza/sdk/model/params/MileageUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The unit is passed by its Java reference and kept alive until setMileageUnit
					// returns.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='distanceTraversed' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("distanceTraversed", "(F)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams InvokeDistanceTraversed (float distanceTraversed)
		{
			// Unlike the DistanceTraversed setter, this passes a primitive float by value, so
			// nothing needs to be kept alive. For example, p.InvokeDistanceTraversed(42.5f) sends
			// 42.5 as a JNI float and returns whatever object the Java method returns.
			const string __id = "distanceTraversed.(F)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (distanceTraversed);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='licensePlate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("licensePlate", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams InvokeLicensePlate (string licensePlate)
		{
			// Takes the same string round trip as the LicensePlate setter, but calls the Java
			// method that returns an UpdateMileageParams.
			const string __id = "licensePlate.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;";
			// Local reference for the plate, released in finally even if the Java call throws.
			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_licensePlate);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_licensePlate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='mileageArrival' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("mileageArrival", "(F)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams InvokeMileageArrival (float mileageArrival)
		{
			// Primitive float overload for arrival mileage. No conversion or cleanup is needed,
			// because the value is copied into the argument slot.
			const string __id = "mileageArrival.(F)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mileageArrival);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='mileageDeparture' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("mileageDeparture", "(F)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams InvokeMileageDeparture (float mileageDeparture)
		{
			// Primitive float overload for departure mileage; the returned Java object is wrapped
			// with ownership of its local reference.
			const string __id = "mileageDeparture.(F)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mileageDeparture);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='UpdateMileageParams']/method[@name='mileageUnit' and count(parameter)=1 and parameter[1][@type='org.zaldaza.sdk.model.params.MileageUnit']]"
		[Register ("mileageUnit", "(Lorg/zaldaza/sdk/model/params/MileageUnit;)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams InvokeMileageUnit (global::Org.Zaldaza.Sdk.Model.Params.MileageUnit mileageUnit)
		{
			// The unit argument is a Java peer rather than a primitive, so this method adds a
			// finally block that keeps it alive across the call.
			const string __id = "mileageUnit.(Lorg/zaldaza/sdk/model/params/MileageUnit;)Lorg/zaldaza/sdk/model/params/UpdateMileageParams;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mileageUnit);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mileageUnit);
			}
		}

	}
}
