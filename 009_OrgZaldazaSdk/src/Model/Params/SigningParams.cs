/*
 * Wraps an existing Java signing-parameters object so managed code can build and read it through
 * JNI. Every constructor, property and Invoke method resolves its Java member through the shared
 * static _members table, keyed by a "name.signature" string, and calls it nonvirtually on this
 * object's handle. Strings and lists are turned into temporary local references that the calling
 * member owns and deletes in a finally block. Java object arguments pass their existing handle and
 * are held with GC.KeepAlive until the call returns. The managed side keeps no field values of its
 * own, so every read goes back to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Zaldaza.Sdk.Model.Params
{

    /// <summary>
    /// Maps this type to the named Java class; DoNotGenerateAcw = true means no Android callable
    /// wrapper is produced, so the Java class must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register("org/zaldaza/sdk/model/params/SigningParams", DoNotGenerateAcw = true)]
    public sealed class SigningParams : global::Java.Lang.Object
    {
        /// <summary>
        /// One static table for the whole type: it holds the Java class reference and caches method
        /// IDs looked up by the "name.signature" strings used below. A typo in any of those strings
        /// only shows up as a lookup failure at call time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/zaldaza/sdk/model/params/SigningParams", typeof(SigningParams));

        /// <summary>
        /// Raw JNI handle of the Java class, read from _members, so it stays the same for the
        /// lifetime of the process.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the type's own _members to the Java.Lang.Object base class, so base-class calls
        /// resolve against this Java class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Maintainability", "AvoidUncalledPrivateCodeRule", Justification = "Called from generated code.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        /// <summary>
        /// Reports this type's Java class handle to the base class; like ThresholdType, it comes
        /// straight from _members.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from _members so the two always describe
        /// the same class pair.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Wraps a Java reference that already exists, for example the ones the GetObject calls
        /// below receive. transfer decides whether the wrapper takes over the reference or leaves
        /// it with the caller.
        /// </summary>
        internal SigningParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Parameterless constructor that creates a new, empty Java object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SigningParams() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Base construction was given IntPtr.Zero, so Handle is normally zero here. It is
            // nonzero only if a Java object is already attached, and creating another one then
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the Java object for signature "()V". SetHandle must come
            // before FinishCreateInstance so this peer is bound to the handle when construction
            // completes. TransferLocalRef lets the peer take over and release the local reference.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates the Java object with all eleven values at once. The argument order must match
        /// the JNI signature exactly. Every parameter is a reference type, so any of them may be
        /// null; hideLoadingUnloadingTimes is a boxed Boolean here, unlike the bool taken by
        /// InvokeHideLoadingUnloadingTimes.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/TransferType;Lorg/zaldaza/sdk/model/params/ApprovalType;Ljava/lang/Boolean;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V", "")]
        public unsafe SigningParams(global::System.Collections.Generic.IList<string> freightDocumentIds, global::System.Collections.Generic.IList<string> externalFreightDocumentIds, string driverName, string signatoryName, global::Org.Zaldaza.Sdk.Model.Params.TransferType transferType, global::Org.Zaldaza.Sdk.Model.Params.ApprovalType signingMethod, global::Java.Lang.Boolean hideLoadingUnloadingTimes, global::Java.Util.Date collectionArrivalTime, global::Java.Util.Date deliveryArrivalTime, global::Java.Util.Date collectionDepartureTime, global::Java.Util.Date deliveryDepartureTime) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the parameterless constructor: if a Java object is already attached,
            // nothing is marshalled and no second instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // The two lists and two strings are converted into new local references that this
            // constructor owns. They are created before the try block and deleted in the finally
            // block below, so they are released even if Java construction throws.
            IntPtr native_freightDocumentIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(freightDocumentIds);
            IntPtr native_externalFreightDocumentIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(externalFreightDocumentIds);
            IntPtr native_driverName = JNIEnv.NewString(driverName);
            IntPtr native_signatoryName = JNIEnv.NewString(signatoryName);
            try
            {
                // Eleven stack slots, one per parameter in signature order. Slot i must hold the
                // i-th argument, so adding a parameter means changing the count, the slot indexes
                // and both signature strings together.
                JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                __args[0] = new JniArgumentValue(native_freightDocumentIds);
                __args[1] = new JniArgumentValue(native_externalFreightDocumentIds);
                __args[2] = new JniArgumentValue(native_driverName);
                __args[3] = new JniArgumentValue(native_signatoryName);
                // Java object arguments reuse their existing handle instead of a new local
                // reference, so nothing has to be deleted for them. A null argument becomes a JNI
                // null.
                __args[4] = new JniArgumentValue(transferType == null ? IntPtr.Zero : ((global::Java.Lang.Object)transferType).Handle);
                __args[5] = new JniArgumentValue(signingMethod == null ? IntPtr.Zero : ((global::Java.Lang.Object)signingMethod).Handle);
                __args[6] = new JniArgumentValue(hideLoadingUnloadingTimes == null ? IntPtr.Zero : ((global::Java.Lang.Object)hideLoadingUnloadingTimes).Handle);
                __args[7] = new JniArgumentValue(collectionArrivalTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)collectionArrivalTime).Handle);
                __args[8] = new JniArgumentValue(deliveryArrivalTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)deliveryArrivalTime).Handle);
                __args[9] = new JniArgumentValue(collectionDepartureTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)collectionDepartureTime).Handle);
                __args[10] = new JniArgumentValue(deliveryDepartureTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)deliveryDepartureTime).Handle);
                // Both calls must use the same signature string as the Register attribute. A
                // mismatch resolves a different constructor or fails lookup.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/TransferType;Lorg/zaldaza/sdk/model/params/ApprovalType;Ljava/lang/Boolean;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V", GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/TransferType;Lorg/zaldaza/sdk/model/params/ApprovalType;Ljava/lang/Boolean;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
            }
            finally
            {
                // Deletes only the local references created above. The handles of passed-in Java
                // objects belong to their wrappers and must not be deleted here.
                JNIEnv.DeleteLocalRef(native_freightDocumentIds);
                JNIEnv.DeleteLocalRef(native_externalFreightDocumentIds);
                JNIEnv.DeleteLocalRef(native_driverName);
                JNIEnv.DeleteLocalRef(native_signatoryName);
                // The arguments exist in __args only as raw handles. KeepAlive stops their
                // wrappers from being collected, and their Java references released, before the
                // JNI call has finished. The strings need no KeepAlive because NewString produced
                // independent Java strings.
                GC.KeepAlive(freightDocumentIds);
                GC.KeepAlive(externalFreightDocumentIds);
                GC.KeepAlive(transferType);
                GC.KeepAlive(signingMethod);
                GC.KeepAlive(hideLoadingUnloadingTimes);
                GC.KeepAlive(collectionArrivalTime);
                GC.KeepAlive(deliveryArrivalTime);
                GC.KeepAlive(collectionDepartureTime);
                GC.KeepAlive(deliveryDepartureTime);
            }
        }

        /// <summary>
        /// Reads and writes the collection arrival date through the Java getter and setter.
        /// GetObject wraps the returned local reference and takes ownership of it, and a null Java
        /// result comes back as null.
        /// </summary>
        public unsafe global::Java.Util.Date CollectionArrivalTime
        {
            [global::Android.Runtime.Register("getCollectionArrivalTime", "()Ljava/util/Date;", "")]
            get
            {
                const string __id = "getCollectionArrivalTime.()Ljava/util/Date;";
                // Nonvirtual call: the Java method of this exact class runs, even if the runtime
                // object were a Java subclass.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Passes the date's own handle, or null to clear it. No local reference is created, so
            // the finally block only keeps the argument alive.
            [global::Android.Runtime.Register("setCollectionArrivalTime", "(Ljava/util/Date;)V", "")]
            set
            {
                const string __id = "setCollectionArrivalTime.(Ljava/util/Date;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern as CollectionArrivalTime, bound to the collection departure getter
        /// and setter pair.
        /// </summary>
        public unsafe global::Java.Util.Date CollectionDepartureTime
        {
            [global::Android.Runtime.Register("getCollectionDepartureTime", "()Ljava/util/Date;", "")]
            get
            {
                const string __id = "getCollectionDepartureTime.()Ljava/util/Date;";
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setCollectionDepartureTime", "(Ljava/util/Date;)V", "")]
            set
            {
                const string __id = "setCollectionDepartureTime.(Ljava/util/Date;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern, bound to the Java delivery arrival accessors.
        /// </summary>
        public unsafe global::Java.Util.Date DeliveryArrivalTime
        {
            [global::Android.Runtime.Register("getDeliveryArrivalTime", "()Ljava/util/Date;", "")]
            get
            {
                const string __id = "getDeliveryArrivalTime.()Ljava/util/Date;";
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setDeliveryArrivalTime", "(Ljava/util/Date;)V", "")]
            set
            {
                const string __id = "setDeliveryArrivalTime.(Ljava/util/Date;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern, bound to the Java delivery departure accessors. Note that the
        /// eleven-argument constructor takes this value last.
        /// </summary>
        public unsafe global::Java.Util.Date DeliveryDepartureTime
        {
            [global::Android.Runtime.Register("getDeliveryDepartureTime", "()Ljava/util/Date;", "")]
            get
            {
                const string __id = "getDeliveryDepartureTime.()Ljava/util/Date;";
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setDeliveryDepartureTime", "(Ljava/util/Date;)V", "")]
            set
            {
                const string __id = "setDeliveryDepartureTime.(Ljava/util/Date;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The driver name is stored on the Java side. The getter converts the returned Java string
        /// into a managed string and releases the local reference through TransferLocalRef.
        /// </summary>
        public unsafe string DriverName
        {
            [global::Android.Runtime.Register("getDriverName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getDriverName.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // NewString makes a fresh Java string local reference owned by this setter and deleted
            // in finally. The managed string needs no KeepAlive because the Java string does not
            // depend on it.
            [global::Android.Runtime.Register("setDriverName", "(Ljava/lang/String;)V", "")]
            set
            {
                const string __id = "setDriverName.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The getter wraps the Java list returned by the getter as a managed IList&lt;string&gt;
        /// and takes ownership of its local reference. The setter marshals the managed list into a
        /// new Java list reference.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string> ExternalFreightDocumentIds
        {
            [global::Android.Runtime.Register("getExternalFreightDocumentIds", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getExternalFreightDocumentIds.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setExternalFreightDocumentIds", "(Ljava/util/List;)V", "")]
            set
            {
                const string __id = "setExternalFreightDocumentIds.(Ljava/util/List;)V";
                // The local reference comes from ToLocalJniHandle, so this setter must delete it.
                // KeepAlive also holds the managed list until the Java call returns.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same list marshalling as ExternalFreightDocumentIds, bound to the Java
        /// freightDocumentIds getter and setter.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string> FreightDocumentIds
        {
            [global::Android.Runtime.Register("getFreightDocumentIds", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getFreightDocumentIds.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setFreightDocumentIds", "(Ljava/util/List;)V", "")]
            set
            {
                const string __id = "setFreightDocumentIds.(Ljava/util/List;)V";
                // A temporary Java list reference, deleted in finally after the setter call
                // whether or not it throws.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Exposed as a boxed Java Boolean rather than bool, so a Java null can be read back as
        /// null and null can be written to clear the value.
        /// </summary>
        public unsafe global::Java.Lang.Boolean HideLoadingUnloadingTimes
        {
            [global::Android.Runtime.Register("getHideLoadingUnloadingTimes", "()Ljava/lang/Boolean;", "")]
            get
            {
                const string __id = "getHideLoadingUnloadingTimes.()Ljava/lang/Boolean;";
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setHideLoadingUnloadingTimes", "(Ljava/lang/Boolean;)V", "")]
            set
            {
                const string __id = "setHideLoadingUnloadingTimes.(Ljava/lang/Boolean;)V";
                // The Boolean wrapper's handle is passed directly, with KeepAlive holding it until
                // the call returns.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same string marshalling as DriverName: the getter converts and frees the Java string,
        /// and the setter creates a local Java string and deletes it.
        /// </summary>
        public unsafe string SignatoryName
        {
            [global::Android.Runtime.Register("getSignatoryName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getSignatoryName.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setSignatoryName", "(Ljava/lang/String;)V", "")]
            set
            {
                const string __id = "setSignatoryName.(Ljava/lang/String;)V";
                // Created outside the try so the finally block never deletes a reference that was
                // never made.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The Java getter and setter are named for signingMethod, but the value type is
        /// ApprovalType. The value is passed as an object handle, and null maps to a JNI null.
        /// </summary>
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.ApprovalType SigningMethod
        {
            [global::Android.Runtime.Register("getSigningMethod", "()Lorg/zaldaza/sdk/model/params/ApprovalType;", "")]
            get
            {
                const string __id = "getSigningMethod.()Lorg/zaldaza/sdk/model/params/ApprovalType;";
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.ApprovalType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setSigningMethod", "(Lorg/zaldaza/sdk/model/params/ApprovalType;)V", "")]
            set
            {
                const string __id = "setSigningMethod.(Lorg/zaldaza/sdk/model/params/ApprovalType;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Get/set pair for the Java TransferType value, marshalled by handle with KeepAlive, the
        /// same as SigningMethod.
        /// </summary>
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.TransferType TransferType
        {
            [global::Android.Runtime.Register("getTransferType", "()Lorg/zaldaza/sdk/model/params/TransferType;", "")]
            get
            {
                const string __id = "getTransferType.()Lorg/zaldaza/sdk/model/params/TransferType;";
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.TransferType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setTransferType", "(Lorg/zaldaza/sdk/model/params/TransferType;)V", "")]
            set
            {
                const string __id = "setTransferType.(Lorg/zaldaza/sdk/model/params/TransferType;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The Invoke methods call the chain-style Java methods, which take one value and return a
        /// SigningParams. The Invoke prefix keeps these names from colliding with the property of
        /// the same name. The returned reference goes through GetObject, so it may resolve to a
        /// managed wrapper already registered for that Java object.
        /// </summary>
        [global::Android.Runtime.Register("collectionArrivalTime", "(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeCollectionArrivalTime(global::Java.Util.Date collectionArrivalTime)
        {
            // The method name in this id has no "set" prefix, so it binds to the one-argument Java
            // method that returns SigningParams, not to the void setter used by the property.
            const string __id = "collectionArrivalTime.(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(collectionArrivalTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)collectionArrivalTime).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(collectionArrivalTime);
            }
        }

        /// <summary>
        /// Chain-style counterpart of the CollectionDepartureTime setter, returning whatever
        /// SigningParams the Java method yields.
        /// </summary>
        [global::Android.Runtime.Register("collectionDepartureTime", "(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeCollectionDepartureTime(global::Java.Util.Date collectionDepartureTime)
        {
            const string __id = "collectionDepartureTime.(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(collectionDepartureTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)collectionDepartureTime).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(collectionDepartureTime);
            }
        }

        /// <summary>
        /// Chain-style call for the delivery arrival date. The date's handle is passed without a
        /// new reference, so only KeepAlive is needed in finally.
        /// </summary>
        [global::Android.Runtime.Register("deliveryArrivalTime", "(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeDeliveryArrivalTime(global::Java.Util.Date deliveryArrivalTime)
        {
            const string __id = "deliveryArrivalTime.(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(deliveryArrivalTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)deliveryArrivalTime).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(deliveryArrivalTime);
            }
        }

        /// <summary>
        /// Chain-style call for the delivery departure date. A null date is passed to Java as null.
        /// </summary>
        [global::Android.Runtime.Register("deliveryDepartureTime", "(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeDeliveryDepartureTime(global::Java.Util.Date deliveryDepartureTime)
        {
            const string __id = "deliveryDepartureTime.(Ljava/util/Date;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(deliveryDepartureTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)deliveryDepartureTime).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(deliveryDepartureTime);
            }
        }

        /// <summary>
        /// Chain-style call taking a string. The Java string made by NewString is deleted in
        /// finally, after GetObject has wrapped the result.
        /// </summary>
        [global::Android.Runtime.Register("driverName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeDriverName(string driverName)
        {
            const string __id = "driverName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            IntPtr native_driverName = JNIEnv.NewString(driverName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_driverName);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_driverName);
            }
        }

        /// <summary>
        /// Chain-style call for the external document id list. The managed list becomes a temporary
        /// Java list that is deleted after the call, and KeepAlive holds the managed list until
        /// then.
        /// </summary>
        [global::Android.Runtime.Register("externalFreightDocumentIds", "(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeExternalFreightDocumentIds(global::System.Collections.Generic.IList<string> externalFreightDocumentIds)
        {
            const string __id = "externalFreightDocumentIds.(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            IntPtr native_externalFreightDocumentIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(externalFreightDocumentIds);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_externalFreightDocumentIds);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_externalFreightDocumentIds);
                GC.KeepAlive(externalFreightDocumentIds);
            }
        }

        /// <summary>
        /// Chain-style call for the document id list, with the same create, call, delete and
        /// KeepAlive order as InvokeExternalFreightDocumentIds.
        /// </summary>
        [global::Android.Runtime.Register("freightDocumentIds", "(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeFreightDocumentIds(global::System.Collections.Generic.IList<string> freightDocumentIds)
        {
            const string __id = "freightDocumentIds.(Ljava/util/List;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            IntPtr native_freightDocumentIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(freightDocumentIds);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_freightDocumentIds);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_freightDocumentIds);
                GC.KeepAlive(freightDocumentIds);
            }
        }

        /// <summary>
        /// Unlike the HideLoadingUnloadingTimes property, this takes a primitive bool (JNI "Z"), so
        /// the value cannot be null here. Because no reference is created and no wrapper needs
        /// keeping alive, the method has no try/finally.
        /// </summary>
        [global::Android.Runtime.Register("hideLoadingUnloadingTimes", "(Z)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeHideLoadingUnloadingTimes(bool hideLoadingUnloadingTimes)
        {
            const string __id = "hideLoadingUnloadingTimes.(Z)Lorg/zaldaza/sdk/model/params/SigningParams;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A bool goes into the argument slot by value, so nothing has to be released
            // afterwards.
            __args[0] = new JniArgumentValue(hideLoadingUnloadingTimes);
            return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Chain-style call for the signatory name. It creates and later deletes a local Java
        /// string, the same way as InvokeDriverName.
        /// </summary>
        [global::Android.Runtime.Register("signatoryName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeSignatoryName(string signatoryName)
        {
            const string __id = "signatoryName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            IntPtr native_signatoryName = JNIEnv.NewString(signatoryName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_signatoryName);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_signatoryName);
            }
        }

        /// <summary>
        /// Chain-style call that takes an ApprovalType for the Java signingMethod method. The
        /// argument's handle is passed directly and kept alive until the call returns.
        /// </summary>
        [global::Android.Runtime.Register("signingMethod", "(Lorg/zaldaza/sdk/model/params/ApprovalType;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeSigningMethod(global::Org.Zaldaza.Sdk.Model.Params.ApprovalType signingMethod)
        {
            const string __id = "signingMethod.(Lorg/zaldaza/sdk/model/params/ApprovalType;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(signingMethod == null ? IntPtr.Zero : ((global::Java.Lang.Object)signingMethod).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(signingMethod);
            }
        }

        /// <summary>
        /// Chain-style call for the transfer type, marshalled by handle. The returned reference is
        /// wrapped as SigningParams and its local reference is released by TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register("transferType", "(Lorg/zaldaza/sdk/model/params/TransferType;)Lorg/zaldaza/sdk/model/params/SigningParams;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.SigningParams InvokeTransferType(global::Org.Zaldaza.Sdk.Model.Params.TransferType transferType)
        {
            const string __id = "transferType.(Lorg/zaldaza/sdk/model/params/TransferType;)Lorg/zaldaza/sdk/model/params/SigningParams;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(transferType == null ? IntPtr.Zero : ((global::Java.Lang.Object)transferType).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.SigningParams>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(transferType);
            }
        }

    }
}
