/*
 * Wraps a Java parameter object that carries a product id, an internal code, a nullable package
 * count and a quality value, so .NET code can build and read it. Every constructor, property and
 * chained method converts its arguments to JNI values, calls the matching Java member through the
 * shared `_members` table by a "name.signature" string, and wraps any returned reference back into
 * a .NET object. String arguments become Java local references that are deleted in `finally`
 * blocks. Wrapped Java objects passed as arguments are kept reachable with `GC.KeepAlive` until
 * the call returns. Callers can either set fields through the constructors and properties, or
 * chain the `Invoke*` methods, which each return an `UpdateRtiParam`.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.Sql;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
    /// <summary>
    /// Binds this managed type to the named Java class; `DoNotGenerateAcw` stops a Java callable
    /// wrapper from being generated, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/goods/UpdateRtiParam", DoNotGenerateAcw=true)]
    public sealed class UpdateRtiParam : global::Java.Lang.Object {
        /// <summary>
        /// Shared JNI lookup table for the Java class. Each method string used below must match a
        /// Java member's name and signature exactly, or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/UpdateRtiParam", typeof (UpdateRtiParam));

        /// <summary>
        /// Raw JNI handle of the Java class reference held by `_members`.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class the same member table, so base-class JNI calls resolve against this
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the base class compares against when choosing between bound and
        /// overridden dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of `ThresholdClass`, taken from the same member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Wraps a Java object that already exists; `transfer` tells the wrapper whether it takes
        /// over the given reference or leaves the caller owning it.
        /// </summary>
        internal UpdateRtiParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a Java instance with the no-argument constructor, so all four fields start at
        /// whatever defaults the Java class gives them.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe UpdateRtiParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so making
            // a second one would orphan it; the same guard opens every constructor.
            if (Handle != IntPtr.Zero)
                return;

            // Creation takes three steps: allocate the Java object, attach its handle to this
            // wrapper, then run the Java constructor.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // `TransferLocalRef` makes the wrapper take over the local reference from
            // `StartCreateInstance`. It must run before `FinishCreateInstance`, which needs `this`
            // to already hold the handle.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe UpdateRtiParam (string? productId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Java string built from `productId`; it is a local reference owned here and freed in
            // the `finally` block.
            IntPtr native_productId = JNIEnv.NewString (productId);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_productId);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs even when construction throws, so the local string reference is never
                // leaked.
                JNIEnv.DeleteLocalRef (native_productId);
            }
        }

        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe UpdateRtiParam (string? productId, string? internalCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_productId = JNIEnv.NewString (productId);
            // Both strings are created before the `try`, and both are freed in its `finally`.
            IntPtr native_internalCode = JNIEnv.NewString (internalCode);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_productId);
                __args [1] = new JniArgumentValue (native_internalCode);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_productId);
                JNIEnv.DeleteLocalRef (native_internalCode);
            }
        }

        /// <summary>
        /// Adds the package count as a boxed Java `Integer`, so a null count can reach Java as null
        /// instead of a number.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
        public unsafe UpdateRtiParam (string? productId, string? internalCode, global::Java.Lang.Integer? numberOfPackages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_productId = JNIEnv.NewString (productId);
            IntPtr native_internalCode = JNIEnv.NewString (internalCode);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_productId);
                __args [1] = new JniArgumentValue (native_internalCode);
                // A null `numberOfPackages` is passed as a zero handle, which JNI reads as Java
                // null; otherwise the wrapper's existing handle is passed, with no new reference
                // made.
                __args [2] = new JniArgumentValue (numberOfPackages == null ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfPackages).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_productId);
                JNIEnv.DeleteLocalRef (native_internalCode);
                // Keeps the `Integer` wrapper reachable until the Java constructor has returned,
                // so its handle stays valid during the call; it needs no deletion because no new
                // local reference was made for it.
                global::System.GC.KeepAlive (numberOfPackages);
            }
        }

        /// <summary>
        /// Sets all four fields at once, in the order product id, internal code, package count,
        /// quality.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;)V", "")]
        public unsafe UpdateRtiParam (string? productId, string? internalCode, global::Java.Lang.Integer? numberOfPackages, global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? quality) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_productId = JNIEnv.NewString (productId);
            IntPtr native_internalCode = JNIEnv.NewString (internalCode);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_productId);
                __args [1] = new JniArgumentValue (native_internalCode);
                __args [2] = new JniArgumentValue (numberOfPackages == null ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfPackages).Handle);
                // `quality` is passed the same way as the package count: null becomes a zero
                // handle.
                __args [3] = new JniArgumentValue (quality == null ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Lorg/zaldaza/sdk/model/params/goods/Quality;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_productId);
                JNIEnv.DeleteLocalRef (native_internalCode);
                global::System.GC.KeepAlive (numberOfPackages);
                // Both object arguments are kept alive, while only the two strings created here
                // are deleted.
                global::System.GC.KeepAlive (quality);
            }
        }

        /// <summary>
        /// Reads and writes go straight to the Java getter and setter, so no value is cached on the
        /// .NET side.
        /// </summary>
        public unsafe string? InternalCode {
            [Register ("getInternalCode", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInternalCode.()Ljava/lang/String;", this, null);
                // Turns the returned Java string into a .NET string and releases the local
                // reference returned by the call.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setInternalCode", "(Ljava/lang/String;)V", "")]
            set {
                // The new value becomes a Java local reference that exists only for the length of
                // the setter call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setInternalCode.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Nullable `Integer` property. Unlike `InvokeNumberOfPackages`, it can clear the count by
        /// setting null.
        /// </summary>
        public unsafe global::Java.Lang.Integer? NumberOfPackages {
            [Register ("getNumberOfPackages", "()Ljava/lang/Integer;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNumberOfPackages.()Ljava/lang/Integer;", this, null);
                // Wraps the returned Java `Integer`, taking over the local reference from the
                // call.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setNumberOfPackages", "(Ljava/lang/Integer;)V", "")]
            set {
                // No local reference is created here, so the `finally` only keeps `value`
                // reachable.
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNumberOfPackages.(Ljava/lang/Integer;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same conversion and cleanup pattern as `InternalCode`, applied to the product id.
        /// </summary>
        public unsafe string? ProductId {
            [Register ("getProductId", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProductId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setProductId", "(Ljava/lang/String;)V", "")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProductId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Gets and sets the quality object through the Java accessors.
        /// </summary>
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? Quality {
            [Register ("getQuality", "()Lorg/zaldaza/sdk/model/params/goods/Quality;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQuality.()Lorg/zaldaza/sdk/model/params/goods/Quality;", this, null);
                // Wraps the returned Java `Quality` object and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setQuality", "(Lorg/zaldaza/sdk/model/params/goods/Quality;)V", "")]
            set {
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQuality.(Lorg/zaldaza/sdk/model/params/goods/Quality;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Calls the Java `internalCode` method, which returns an `UpdateRtiParam`, so calls can be
        /// chained, for example `p.InvokeProductId("A").InvokeInternalCode("B")`. Callers chaining
        /// calls should keep using the returned object.
        /// </summary>
        [Register ("internalCode", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam? InvokeInternalCode (string? internalCode)
        {
            IntPtr native_internalCode = JNIEnv.NewString (internalCode);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_internalCode);
                // The string is sent as the single argument, and the Java result comes back as an
                // object reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("internalCode.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", this, __args);
                // Wraps the returned reference as an `UpdateRtiParam`, taking over the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_internalCode);
            }
        }

        /// <summary>
        /// Takes a primitive `int` (signature `I`), so unlike the `NumberOfPackages` property, this
        /// path cannot send null.
        /// </summary>
        [Register ("numberOfPackages", "(I)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam? InvokeNumberOfPackages (int numberOfPackages)
        {
            var __args = stackalloc JniArgumentValue [1];
            // The int is passed by value, so there is no reference to create, keep alive or
            // delete.
            __args [0] = new JniArgumentValue (numberOfPackages);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("numberOfPackages.(I)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Chained setter for the product id, with the same string handling and cleanup as
        /// `InvokeInternalCode`.
        /// </summary>
        [Register ("productId", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam? InvokeProductId (string? productId)
        {
            IntPtr native_productId = JNIEnv.NewString (productId);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_productId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("productId.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_productId);
            }
        }

        /// <summary>
        /// Chained setter for quality. Null is passed as a zero handle, and the wrapper is kept
        /// alive until Java returns.
        /// </summary>
        [Register ("quality", "(Lorg/zaldaza/sdk/model/params/goods/Quality;)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", "")]
        public unsafe global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam? InvokeQuality (global::Org.Zaldaza.Sdk.Model.Params.Goods.Quality? quality)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (quality == null ? IntPtr.Zero : ((global::Java.Lang.Object) quality).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("quality.(Lorg/zaldaza/sdk/model/params/goods/Quality;)Lorg/zaldaza/sdk/model/params/goods/UpdateRtiParam;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.Goods.UpdateRtiParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only keeps `quality` reachable, since the wrapper's existing handle is passed
                // and nothing new is allocated.
                global::System.GC.KeepAlive (quality);
            }
        }
    }
}
