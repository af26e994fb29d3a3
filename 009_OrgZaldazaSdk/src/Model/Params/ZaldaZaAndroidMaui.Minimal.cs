/*
 * Wraps two Java classes as managed peers for .NET for Android: LoginParams, a settings object
 * holding a logo bitmap, two nullable Java Boolean flags and an app-name string, and MileageUnit,
 * a Java enum with the constants KM and MI. Every public constructor, property and method forwards
 * to the Java side through JNI. A static JniPeerMembers per class caches the Java class and its
 * method and field IDs, looked up by "name.signature" id strings. Arguments travel in
 * stack-allocated JniArgumentValue arrays, and returned local references are wrapped in managed
 * peers and released. Nothing is stored on the managed side, so every read goes back to the Java
 * object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params
{
    /// <summary>
    /// Ties this type to the existing Java class of that name; DoNotGenerateAcw stops a Java
    /// callable wrapper from being made, so the Java class itself is the one instantiated and
    /// called.
    /// </summary>
    [Register("org/zaldaza/sdk/model/params/LoginParams", DoNotGenerateAcw = true)]
    public sealed class LoginParams : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every member below; it resolves the Java class once and caches method and
        /// field IDs keyed by the id strings, so each signature string must match the Java
        /// declaration exactly or the lookup fails at call time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/zaldaza/sdk/model/params/LoginParams", typeof(LoginParams));

        /// <summary>
        /// Raw JNI class handle, exposed internally so other peers can pass this class to JNI calls
        /// without another lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example when
        /// GetObject&lt;LoginParams&gt; wraps a builder result; transfer says whether the handle is
        /// copied, adopted or left alone.
        /// </summary>
        internal LoginParams(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe LoginParams()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The id is the JNI constructor signature, here the no-argument one;
            // StartCreateInstance and FinishCreateInstance look it up in the cache.
            const string __id = "()V";
            // A non-zero handle means the peer is already bound to a Java object (the runtime is
            // activating it for an existing instance), so making a second Java object would be
            // wrong.
            if (Handle != IntPtr.Zero)
                return;
            // Order matters: StartCreateInstance allocates the Java object, SetHandle binds it to
            // this peer and takes over the local reference, and only then does
            // FinishCreateInstance run the Java constructor with the same arguments.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register(".ctor", "(Landroid/graphics/Bitmap;)V", "")]
        public unsafe LoginParams(Android.Graphics.Bitmap logo)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/graphics/Bitmap;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                // Stack memory needs no freeing and lives until the method returns, which covers
                // both JNI calls that read it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null managed Bitmap becomes a JNI null, so the Java constructor receives null
                // rather than the call failing here.
                __args[0] = new JniArgumentValue(logo == null ? IntPtr.Zero : logo.Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Only the raw handle went to Java, so the managed wrapper is kept reachable until
                // the call returns; otherwise it could be collected and its Java reference
                // released mid-call.
                GC.KeepAlive(logo);
            }
        }

        [Register(".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/Boolean;)V", "")]
        public unsafe LoginParams(Android.Graphics.Bitmap logo, global::Java.Lang.Boolean receivePushNotifications)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/graphics/Bitmap;Ljava/lang/Boolean;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(logo == null ? IntPtr.Zero : logo.Handle);
                // The flags are boxed java.lang.Boolean, not primitive booleans, so each has three
                // states: null, true or false.
                __args[1] = new JniArgumentValue(receivePushNotifications == null ? IntPtr.Zero : receivePushNotifications.Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                GC.KeepAlive(logo);
                GC.KeepAlive(receivePushNotifications);
            }
        }

        [Register(".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", "")]
        public unsafe LoginParams(Android.Graphics.Bitmap logo, global::Java.Lang.Boolean receivePushNotifications, global::Java.Lang.Boolean lockAppForIntentUse)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/graphics/Bitmap;Ljava/lang/Boolean;Ljava/lang/Boolean;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(logo == null ? IntPtr.Zero : logo.Handle);
                __args[1] = new JniArgumentValue(receivePushNotifications == null ? IntPtr.Zero : receivePushNotifications.Handle);
                __args[2] = new JniArgumentValue(lockAppForIntentUse == null ? IntPtr.Zero : lockAppForIntentUse.Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                GC.KeepAlive(logo);
                GC.KeepAlive(receivePushNotifications);
                GC.KeepAlive(lockAppForIntentUse);
            }
        }

        [Register(".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;)V", "")]
        public unsafe LoginParams(Android.Graphics.Bitmap logo, global::Java.Lang.Boolean receivePushNotifications, global::Java.Lang.Boolean lockAppForIntentUse, string thirdPartyAppName)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/graphics/Bitmap;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;
            // NewString makes a JNI local reference to a new Java string; the finally block
            // deletes it whether or not the constructor throws, because local references are
            // limited per JNI frame.
            IntPtr native_thirdPartyAppName = JNIEnv.NewString(thirdPartyAppName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(logo == null ? IntPtr.Zero : logo.Handle);
                __args[1] = new JniArgumentValue(receivePushNotifications == null ? IntPtr.Zero : receivePushNotifications.Handle);
                __args[2] = new JniArgumentValue(lockAppForIntentUse == null ? IntPtr.Zero : lockAppForIntentUse.Handle);
                __args[3] = new JniArgumentValue(native_thirdPartyAppName);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_thirdPartyAppName);
                GC.KeepAlive(logo);
                GC.KeepAlive(receivePushNotifications);
                GC.KeepAlive(lockAppForIntentUse);
            }
        }

        /// <summary>
        /// Reads and writes go straight to the Java getter and setter; as a boxed Boolean the value
        /// can come back null.
        /// </summary>
        public unsafe global::Java.Lang.Boolean LockAppForIntentUse {
            [Register("getLockAppForIntentUse", "()Ljava/lang/Boolean;", "")]
            get {
                const string __id = "getLockAppForIntentUse.()Ljava/lang/Boolean;";
                // Nonvirtual invocation calls exactly this class's getter, which is fine because
                // the type is sealed.
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets GetObject take over and free the local reference; a null
                // Java result yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLockAppForIntentUse", "(Ljava/lang/Boolean;)V", "")]
            set {
                const string __id = "setLockAppForIntentUse.(Ljava/lang/Boolean;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Assigning null passes a JNI null, clearing the flag on the Java side.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Android.Graphics.Bitmap Logo {
            [Register("getLogo", "()Landroid/graphics/Bitmap;", "")]
            get {
                const string __id = "getLogo.()Landroid/graphics/Bitmap;";
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The returned Bitmap is a peer over the Java bitmap, not a copy of the pixels.
                return global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLogo", "(Landroid/graphics/Bitmap;)V", "")]
            set {
                const string __id = "setLogo.(Landroid/graphics/Bitmap;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe global::Java.Lang.Boolean ReceivePushNotifications {
            [Register("getReceivePushNotifications", "()Ljava/lang/Boolean;", "")]
            get {
                const string __id = "getReceivePushNotifications.()Ljava/lang/Boolean;";
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReceivePushNotifications", "(Ljava/lang/Boolean;)V", "")]
            set {
                const string __id = "setReceivePushNotifications.(Ljava/lang/Boolean;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe string ThirdPartyAppName {
            [Register("getThirdPartyAppName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getThirdPartyAppName.()Ljava/lang/String;";
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetString copies the Java string into a managed string and frees the local
                // reference in the same step.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setThirdPartyAppName", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setThirdPartyAppName.(Ljava/lang/String;)V";
                // The temporary Java string lives only for this call and is deleted in the finally
                // block, so the Java setter must keep its own reference if it wants the value.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Builder-style helpers (chainable)
        [Register("lockAppForIntentUse", "(Z)Lorg/zaldaza/sdk/model/params/LoginParams;", "")]
        public unsafe LoginParams InvokeLockAppForIntentUse(bool lockAppForIntentUse) {
            // Chainable counterpart of the LockAppForIntentUse setter: it calls the Java method of
            // that name and returns whatever LoginParams the Java side returns.
            const string __id = "lockAppForIntentUse.(Z)Lorg/zaldaza/sdk/model/params/LoginParams;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The (Z) signature takes a primitive boolean, so unlike the property setter this
            // cannot pass null; a call with true sets the flag to true.
            __args[0] = new JniArgumentValue(lockAppForIntentUse);
            JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
            // The returned local reference is wrapped as a LoginParams peer and freed, which is
            // what lets calls be chained.
            return global::Java.Lang.Object.GetObject<LoginParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("logo", "(Landroid/graphics/Bitmap;)Lorg/zaldaza/sdk/model/params/LoginParams;", "")]
        public unsafe LoginParams InvokeLogo(Android.Graphics.Bitmap logo) {
            const string __id = "logo.(Landroid/graphics/Bitmap;)Lorg/zaldaza/sdk/model/params/LoginParams;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // As in the constructors, a null bitmap is sent as JNI null.
                __args[0] = new JniArgumentValue(logo == null ? IntPtr.Zero : logo.Handle);
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<LoginParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(logo);
            }
        }

        [Register("receivePushNotifications", "(Z)Lorg/zaldaza/sdk/model/params/LoginParams;", "")]
        public unsafe LoginParams InvokeReceivePushNotifications(bool receivePushNotifications) {
            // Same pattern as InvokeLockAppForIntentUse: a primitive boolean in, the Java result
            // wrapped as LoginParams out.
            const string __id = "receivePushNotifications.(Z)Lorg/zaldaza/sdk/model/params/LoginParams;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(receivePushNotifications);
            JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<LoginParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("thirdPartyAppName", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginParams;", "")]
        public unsafe LoginParams InvokeThirdPartyAppName(string thirdPartyAppName) {
            const string __id = "thirdPartyAppName.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/LoginParams;";
            // The Java string is released in the finally block even if the Java method throws.
            IntPtr native_value = JNIEnv.NewString(thirdPartyAppName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<LoginParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Binds the Java enum; it extends Java.Lang.Enum, so instances are the Java enum constants and
    /// come only from the Java side.
    /// </summary>
    [Register("org/zaldaza/sdk/model/params/MileageUnit", DoNotGenerateAcw = true)]
    public sealed class MileageUnit : global::Java.Lang.Enum
    {
        /// <summary>
        /// Separate cache for the enum class, used for its static fields, static methods and the
        /// ExtraValue getter.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/zaldaza/sdk/model/params/MileageUnit", typeof(MileageUnit));

        [Register("KM")]
        public static MileageUnit Km {
            // Each access reads the static Java field again through JNI and wraps the result;
            // nothing is cached in a managed field.
            get {
                // Field ids take the form "NAME.type signature" and must match the Java constant
                // and its declared type.
                const string __id = "KM.Lorg/zaldaza/sdk/model/params/MileageUnit;";
                JniObjectReference __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<MileageUnit>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("MI")]
        public static MileageUnit Mi {
            get {
                const string __id = "MI.Lorg/zaldaza/sdk/model/params/MileageUnit;";
                JniObjectReference __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<MileageUnit>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

		/// <summary>
		/// The only constructor, and it is internal, so managed code cannot make new constants;
		/// GetObject uses it when wrapping a Java constant.
		/// </summary>
		internal MileageUnit(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
        {
        }

        public unsafe string ExtraValue {
            [Register("getExtraValue", "()Ljava/lang/String;", "")]
            get {
                // Calls the Java getter on this constant and copies the Java string into a managed
                // string, freeing the local reference.
                const string __id = "getExtraValue.()Ljava/lang/String;";
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/MileageUnit;", "")]
        public static unsafe MileageUnit ValueOf(string value) {
            // Java's enum valueOf matches a constant name exactly, so "KM" returns Km; any other
            // name makes Java throw IllegalArgumentException, which reaches managed code as an
            // exception.
            const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/MileageUnit;";
            IntPtr native_value = JNIEnv.NewString(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Static call: no instance is passed, only the class cached in _members.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<MileageUnit>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [Register("values", "()[Lorg/zaldaza/sdk/model/params/MileageUnit;", "")]
        public static unsafe MileageUnit[] Values() {
            const string __id = "values.()[Lorg/zaldaza/sdk/model/params/MileageUnit;";
            // Java's values() returns a new array of every constant in declaration order.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray copies the Java array into a managed MileageUnit array, wrapping each
            // element, and frees the array's local reference.
            return (MileageUnit[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(MileageUnit));
        }
    }
}
