/*
 * Wraps a Java object of the class org/zaldaza/sdk/model/params/UpdateRoleParams so C# code can
 * create, read and change it through JNI. Every member goes through the static _members table: the
 * public constructor creates the Java instance from a role type and ten strings, and the
 * properties and methods call Java getters, setters, componentN, copy and single-string methods by
 * name and signature. Each string argument becomes a JNI local reference before the call and is
 * deleted in a finally block afterwards. Each returned reference goes to JNIEnv.GetString or
 * Java.Lang.Object.GetObject with TransferLocalRef, so the conversion takes it over and releases
 * it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params
{
    /// <summary>
    /// The Register attribute ties this sealed wrapper to the Java class path. DoNotGenerateAcw =
    /// true means no Java callable wrapper is produced for it, so Java code sees only the existing
    /// class and never a managed subclass.
    /// </summary>
    [Register("org/zaldaza/sdk/model/params/UpdateRoleParams", DoNotGenerateAcw = true)]
    public sealed class UpdateRoleParams : Java.Lang.Object
    {
        /// <summary>
        /// This is shared by every instance. It resolves and caches the Java class and the method
        /// IDs looked up by the "name.signature" keys used below. Every JNI call in this class goes
        /// through this table, so a key string that does not match the Java method exactly fails at
        /// call time rather than at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/UpdateRoleParams", typeof (UpdateRoleParams));

        /// <summary>
        /// This is the raw JNI handle of the Java class, taken from the cached peer type. It is
        /// internal, so only code in this assembly can use it for its own JNI lookups.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This hands the Java.Lang.Object base the same static table, so the base class's JNI
        /// helpers resolve members on this exact Java class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This reports the Java class handle that the Java.Lang.Object base uses for this wrapper.
        /// It is the same handle that class_ref returns.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This reports the managed type recorded in _members, which is UpdateRoleParams. The base
        /// pairs it with ThresholdClass.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this when it wraps a Java reference that already exists, for example
        /// the results of Copy or the Invoke methods. The transfer value decides whether this
        /// wrapper takes ownership of the reference or leaves it to the caller.
        /// </summary>
        internal UpdateRoleParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// This creates a new Java object. The JNI signature lists the eleven arguments in order:
        /// one RoleType and ten Strings, returning void. The __args array filled below must follow
        /// that order exactly, because the Java side receives the arguments by position.
        /// </summary>
        [Register(".ctor", "(Lorg/zaldaza/sdk/model/params/RoleType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe UpdateRoleParams(Org.Zaldaza.Sdk.Model.Params.RoleType roleType, string roleName, string email, string streetName, string buildingNumber, string addressComplement, string city, string postalCode, string countryCode, string taxIdNumber, string taxIdNumberType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so the handle is normally empty here. If
            // a Java peer is already attached, the method returns early and creates no second Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a JNI local reference that this method owns. All ten references
            // are created before the try block, so the finally block can delete each of them
            // whatever happens in the call.
            var native_roleName = Android.Runtime.JNIEnv.NewString ((string) roleName);
            var native_email = Android.Runtime.JNIEnv.NewString ((string) email);
            var native_streetName = Android.Runtime.JNIEnv.NewString ((string) streetName);
            var native_buildingNumber = Android.Runtime.JNIEnv.NewString ((string) buildingNumber);
            var native_addressComplement = Android.Runtime.JNIEnv.NewString ((string) addressComplement);
            var native_city = Android.Runtime.JNIEnv.NewString ((string) city);
            var native_postalCode = Android.Runtime.JNIEnv.NewString ((string) postalCode);
            var native_countryCode = Android.Runtime.JNIEnv.NewString ((string) countryCode);
            var native_taxIdNumber = Android.Runtime.JNIEnv.NewString ((string) taxIdNumber);
            var native_taxIdNumberType = Android.Runtime.JNIEnv.NewString ((string) taxIdNumberType);
            try {
                // Eleven slots are allocated on the stack, one for each parameter in the
                // signature. Slot 0 holds the RoleType handle and slots 1 to 10 hold the string
                // references, in declaration order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [11];
                // A null roleType is passed as IntPtr.Zero, which Java receives as null. Otherwise
                // the wrapper's existing handle is passed directly, with no new reference.
                __args [0] = new JniArgumentValue ((roleType == null) ? IntPtr.Zero : ((Java.Lang.Object) roleType).Handle);
                __args [1] = new JniArgumentValue (native_roleName);
                __args [2] = new JniArgumentValue (native_email);
                __args [3] = new JniArgumentValue (native_streetName);
                __args [4] = new JniArgumentValue (native_buildingNumber);
                __args [5] = new JniArgumentValue (native_addressComplement);
                __args [6] = new JniArgumentValue (native_city);
                __args [7] = new JniArgumentValue (native_postalCode);
                __args [8] = new JniArgumentValue (native_countryCode);
                __args [9] = new JniArgumentValue (native_taxIdNumber);
                __args [10] = new JniArgumentValue (native_taxIdNumberType);
                // This is the first half of creating the instance through Java.Interop. It passes
                // the managed runtime type, so the runtime can tell whether it is constructing
                // this exact class. The result is a local reference to the new Java object.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lorg/zaldaza/sdk/model/params/RoleType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
                // This binds this managed object to the new Java object and takes over the local
                // reference. It has to happen between StartCreateInstance and FinishCreateInstance
                // so that the managed peer already has its handle when creation completes.
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                // This completes the creation with the same signature and arguments. The signature
                // string must match the one given to StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/zaldaza/sdk/model/params/RoleType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // These deletions run whether or not the Java constructor throws, so the ten local
                // references never pile up in the thread's local reference table.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_roleName);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_email);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_streetName);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_buildingNumber);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_addressComplement);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_city);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_postalCode);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_countryCode);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_taxIdNumber);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_taxIdNumberType);
                // Only the raw handle of roleType was placed in __args. KeepAlive keeps the
                // managed wrapper reachable until the call has returned, so the wrapper cannot be
                // collected while Java still uses its handle.
                System.GC.KeepAlive (roleType);
            }
        }

        /// <summary>
        /// The getter calls getAddressComplement nonvirtually and converts the returned
        /// java.lang.String into a C# string. The setter calls setAddressComplement with one string
        /// argument. The other string properties follow the same pattern.
        /// </summary>
        public unsafe string AddressComplement {
            [Register ("getAddressComplement", "()Ljava/lang/String;", "")]
            get {
                // A null argument array is passed because the getter takes no parameters. The
                // result is a JNI local reference owned by this call.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAddressComplement.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString release the local reference after it copies the
                // characters, so this getter holds no JNI reference once it returns.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setAddressComplement", "(Ljava/lang/String;)V", "")]
            set {
                // This creates a local reference for the new value, which is deleted below once
                // the Java setter returns.
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // The call is nonvirtual, so it reaches the setter declared on this Java class
                    // itself and never an override.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAddressComplement.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // This runs even if the Java setter throws, so a failed set still frees the
                    // string reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes buildingNumber through getBuildingNumber and setBuildingNumber.
        /// Each access is a separate JNI call, so reading the value twice crosses into Java twice.
        /// </summary>
        public unsafe string BuildingNumber {
            [Register ("getBuildingNumber", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBuildingNumber.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setBuildingNumber", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBuildingNumber.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes city through getCity and setCity, with one JNI call for each
        /// access.
        /// </summary>
        public unsafe string City {
            [Register ("getCity", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCity.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCity", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCity.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes countryCode through getCountryCode and setCountryCode. The setter
        /// passes the value through as it is and does not check it.
        /// </summary>
        public unsafe string CountryCode {
            [Register ("getCountryCode", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCountryCode", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCountryCode.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes email through getEmail and setEmail. The setter passes the value
        /// to Java as it is and does not check it.
        /// </summary>
        public unsafe string Email {
            [Register ("getEmail", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEmail.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setEmail", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEmail.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes postalCode through getPostalCode and setPostalCode, with the same
        /// reference handling as AddressComplement.
        /// </summary>
        public unsafe string PostalCode {
            [Register ("getPostalCode", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPostalCode.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPostalCode", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPostalCode.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Only a getter is bound, so from C# roleName is read-only after construction. To change
        /// it, go through Copy, which takes a roleName argument.
        /// </summary>
        public unsafe string RoleName {
            [Register ("getRoleName", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRoleName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Only a getter is bound. The role type can be set from C# only through the constructor or
        /// through Copy.
        /// </summary>
        public unsafe RoleType RoleType {
            [Register ("getRoleType", "()Lorg/zaldaza/sdk/model/params/RoleType;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRoleType.()Lorg/zaldaza/sdk/model/params/RoleType;", this, null);
                // GetObject returns a managed RoleType wrapper for the returned reference and
                // takes ownership of that local reference.
                return Java.Lang.Object.GetObject<RoleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This reads and writes streetName through getStreetName and setStreetName, with one JNI
        /// call for each access.
        /// </summary>
        public unsafe string StreetName {
            [Register ("getStreetName", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStreetName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setStreetName", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStreetName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes taxIdNumber through getTaxIdNumber and setTaxIdNumber. It is
        /// separate from TaxIdNumberType, which is bound to its own pair of Java methods.
        /// </summary>
        public unsafe string TaxIdNumber {
            [Register ("getTaxIdNumber", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTaxIdNumber.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTaxIdNumber", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTaxIdNumber.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This reads and writes taxIdNumberType through getTaxIdNumberType and setTaxIdNumberType,
        /// with the same reference handling as the other string properties.
        /// </summary>
        public unsafe string TaxIdNumberType {
            [Register ("getTaxIdNumberType", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTaxIdNumberType.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTaxIdNumberType", "(Ljava/lang/String;)V", "")]
            set {
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTaxIdNumberType.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This calls the Java method addressComplement, which takes a String and returns an
        /// UpdateRoleParams. The C# name has an Invoke prefix because a C# member cannot share its
        /// name with the AddressComplement property. The other Invoke methods follow the same
        /// pattern.
        /// </summary>
        [Register ("addressComplement", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeAddressComplement (string addressComplement)
        {
            var native_addressComplement = JNIEnv.NewString (addressComplement);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_addressComplement);
                // The Java method returns an object reference, so the object-method call is used.
                // The result is a local reference to whatever UpdateRoleParams the Java method
                // returned.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addressComplement.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                // GetObject either reuses the wrapper already registered for that Java object or
                // creates a new one through the internal constructor, taking over the local
                // reference.
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The argument reference is deleted after the result has been wrapped, and also
                // when the Java call throws.
                JNIEnv.DeleteLocalRef (native_addressComplement);
            }
        }

        /// <summary>
        /// This calls the Java method buildingNumber with one String and wraps the UpdateRoleParams
        /// it returns.
        /// </summary>
        [Register ("buildingNumber", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeBuildingNumber (string buildingNumber)
        {
            var native_buildingNumber = JNIEnv.NewString (buildingNumber);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_buildingNumber);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("buildingNumber.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_buildingNumber);
            }
        }

        /// <summary>
        /// This calls the Java method city with one String and wraps the UpdateRoleParams it
        /// returns, using the same reference handling as InvokeAddressComplement.
        /// </summary>
        [Register ("city", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeCity (string city)
        {
            var native_city = JNIEnv.NewString (city);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_city);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("city.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_city);
            }
        }

        /// <summary>
        /// This calls the Java method component1 with no arguments and wraps the RoleType it
        /// returns.
        /// </summary>
        [Register ("component1", "()Lorg/zaldaza/sdk/model/params/RoleType;", "")]
        public unsafe RoleType Component1 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lorg/zaldaza/sdk/model/params/RoleType;", this, null);
            // The result goes through GetObject, not GetString, because the signature returns
            // RoleType rather than String.
            return Java.Lang.Object.GetObject<RoleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This calls the Java method component10 with no arguments and converts the String it
        /// returns to a C# string, releasing the local reference.
        /// </summary>
        [Register ("component10", "()Ljava/lang/String;", "")]
        public unsafe string Component10 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component10.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This calls the Java method component11 with no arguments and converts the String it
        /// returns.
        /// </summary>
        [Register ("component11", "()Ljava/lang/String;", "")]
        public unsafe string Component11 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component11.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This calls component2. Like component3 to component9 below, it takes no arguments,
        /// returns a String and is converted with GetString.
        /// </summary>
        [Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string Component5 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe string Component6 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component7", "()Ljava/lang/String;", "")]
        public unsafe string Component7 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component8", "()Ljava/lang/String;", "")]
        public unsafe string Component8 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component9", "()Ljava/lang/String;", "")]
        public unsafe string Component9 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This calls the Java method copy on this instance with the same eleven arguments and
        /// signature layout as the constructor, and wraps the UpdateRoleParams it returns. Unlike
        /// the constructor, it calls an instance method, so this object must already have a Java
        /// handle.
        /// </summary>
        [Register ("copy", "(Lorg/zaldaza/sdk/model/params/RoleType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams Copy (RoleType roleType, string roleName, string email, string streetName, string buildingNumber, string addressComplement, string city, string postalCode, string countryCode, string taxIdNumber, string taxIdNumberType)
        {
            var native_roleName = JNIEnv.NewString (roleName);
            var native_email = JNIEnv.NewString (email);
            var native_streetName = JNIEnv.NewString (streetName);
            var native_buildingNumber = JNIEnv.NewString (buildingNumber);
            var native_addressComplement = JNIEnv.NewString (addressComplement);
            var native_city = JNIEnv.NewString (city);
            var native_postalCode = JNIEnv.NewString (postalCode);
            var native_countryCode = JNIEnv.NewString (countryCode);
            var native_taxIdNumber = JNIEnv.NewString (taxIdNumber);
            var native_taxIdNumberType = JNIEnv.NewString (taxIdNumberType);
            try {
                // These are the same eleven slots as in the constructor. Their order must match
                // the copy signature position by position.
                JniArgumentValue* __args = stackalloc JniArgumentValue [11];
                // As in the constructor, a null roleType is sent to Java as null and a non-null
                // one is sent as its existing handle.
                __args [0] = new JniArgumentValue ((roleType == null) ? IntPtr.Zero : ((Java.Lang.Object) roleType).Handle);
                __args [1] = new JniArgumentValue (native_roleName);
                __args [2] = new JniArgumentValue (native_email);
                __args [3] = new JniArgumentValue (native_streetName);
                __args [4] = new JniArgumentValue (native_buildingNumber);
                __args [5] = new JniArgumentValue (native_addressComplement);
                __args [6] = new JniArgumentValue (native_city);
                __args [7] = new JniArgumentValue (native_postalCode);
                __args [8] = new JniArgumentValue (native_countryCode);
                __args [9] = new JniArgumentValue (native_taxIdNumber);
                __args [10] = new JniArgumentValue (native_taxIdNumberType);
                // The "copy.signature" key has to match the Java method exactly, or the method
                // lookup in _members fails when the call is made.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lorg/zaldaza/sdk/model/params/RoleType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // All ten string references are released in the finally block, so a Java exception
                // from copy does not leak them.
                JNIEnv.DeleteLocalRef (native_roleName);
                JNIEnv.DeleteLocalRef (native_email);
                JNIEnv.DeleteLocalRef (native_streetName);
                JNIEnv.DeleteLocalRef (native_buildingNumber);
                JNIEnv.DeleteLocalRef (native_addressComplement);
                JNIEnv.DeleteLocalRef (native_city);
                JNIEnv.DeleteLocalRef (native_postalCode);
                JNIEnv.DeleteLocalRef (native_countryCode);
                JNIEnv.DeleteLocalRef (native_taxIdNumber);
                JNIEnv.DeleteLocalRef (native_taxIdNumberType);
                // This keeps the roleType wrapper alive until copy has returned, because only its
                // raw handle was passed to Java.
                GC.KeepAlive (roleType);
            }
        }

        /// <summary>
        /// This calls the Java method countryCode with one String and wraps the UpdateRoleParams it
        /// returns.
        /// </summary>
        [Register ("countryCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeCountryCode (string countryCode)
        {
            var native_countryCode = JNIEnv.NewString (countryCode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_countryCode);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("countryCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_countryCode);
            }
        }

        /// <summary>
        /// This calls the Java method email with one String and wraps the UpdateRoleParams it
        /// returns.
        /// </summary>
        [Register ("email", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeEmail (string email)
        {
            var native_email = JNIEnv.NewString (email);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_email);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("email.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_email);
            }
        }

        /// <summary>
        /// This calls the Java method postalCode with one String and wraps the UpdateRoleParams it
        /// returns.
        /// </summary>
        [Register ("postalCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokePostalCode (string postalCode)
        {
            var native_postalCode = JNIEnv.NewString (postalCode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_postalCode);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("postalCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_postalCode);
            }
        }

        /// <summary>
        /// This calls the Java method streetName with one String and wraps the UpdateRoleParams it
        /// returns.
        /// </summary>
        [Register ("streetName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeStreetName (string streetName)
        {
            var native_streetName = JNIEnv.NewString (streetName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_streetName);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("streetName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_streetName);
            }
        }

        /// <summary>
        /// This calls the Java method taxIdNumber with one String and wraps the UpdateRoleParams it
        /// returns.
        /// </summary>
        [Register ("taxIdNumber", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeTaxIdNumber (string taxIdNumber)
        {
            var native_taxIdNumber = JNIEnv.NewString (taxIdNumber);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_taxIdNumber);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("taxIdNumber.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_taxIdNumber);
            }
        }

        /// <summary>
        /// This calls the Java method taxIdNumberType with one String and wraps the
        /// UpdateRoleParams it returns. The argument reference is deleted in the finally block as
        /// in the other Invoke methods.
        /// </summary>
        [Register ("taxIdNumberType", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", "")]
        public unsafe UpdateRoleParams InvokeTaxIdNumberType (string taxIdNumberType)
        {
            var native_taxIdNumberType = JNIEnv.NewString (taxIdNumberType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_taxIdNumberType);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("taxIdNumberType.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/UpdateRoleParams;", this, __args);
                return Java.Lang.Object.GetObject<UpdateRoleParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_taxIdNumberType);
            }
        }
    }
}
