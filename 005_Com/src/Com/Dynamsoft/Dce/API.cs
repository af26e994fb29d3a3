/*
 * Wraps a Java camera-control object for .NET so managed code can open and close the camera, pick
 * a camera, resolution, zoom, focus, torch and scan region, load or save enhancement settings, and
 * receive frame, photo and camera-state callbacks. Each public member forwards to the Java method
 * of the same name through the static _members table, which finds a method by a "name.signature"
 * id, marshals the arguments as JNI values and turns returned references into managed wrappers.
 * Most members have a cached cb_ delegate and an n_ static method beside them, and the Register
 * attribute names the Get...Handler that supplies them, so Java calls on a managed subclass's
 * object reach its C# overrides. CameraStateEvent puts a .NET event on top of
 * SetCameraStateListener by way of a weakly held implementor object.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Versioning;
using Java.Interop;
using AndroidX.Lifecycle;
using Android.Graphics;
using Java.Lang;
using Android.Util;
using Com.Dynamsoft.Core.Basic_structures;
using Android.Views;

namespace Com.Dynamsoft.Dce
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']"
    [global::Android.Runtime.Register("com/dynamsoft/dce/CameraEnhancer", DoNotGenerateAcw = true)]
    public class CameraEnhancer : global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter
    {
        /// <summary>
        /// class_ref returns the raw JNI class handle that _members already holds, so any code that
        /// needs the Java class object reuses the lookup made when _members was built instead of
        /// resolving the class by name again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The Java interop layer reads this override to get this class's method table. Returning
        /// the static _members here, and not the base class's table, makes every __id lookup below
        /// resolve against this Java class and not against ImageSourceAdapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both read from _members, so the Java class handle and
        /// the managed type seen by the base Java.Lang.Object code always describe the same
        /// binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed type registered with _members, which is CameraEnhancer itself
        /// whatever the runtime type of the instance. It is the reference point for telling a plain
        /// instance apart from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// _members is the one static table for this class, keyed by the JNI class name and the
        /// managed type. On first use it resolves each "name.signature" __id to a Java method ID
        /// and caches it. Its InstanceMethods.InvokeVirtual* calls compare the instance's runtime
        /// type with CameraEnhancer: on an exact match they call the Java method non-virtually, and
        /// for a managed subclass they make a virtual call, so its Java callable wrapper can route
        /// the call back to C# overrides.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/dynamsoft/dce/CameraEnhancer", typeof(global::Com.Dynamsoft.Dce.CameraEnhancer));

        /// <summary>
        /// Wrapping constructor for a Java object that already exists, for example one returned by
        /// a Java call or activated from Java. transfer tells the base class whether to adopt
        /// javaReference or make its own reference. No Java constructor runs here.
        /// </summary>
        protected CameraEnhancer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/constructor[@name='CameraEnhancer' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
        [Register(".ctor", "(Landroidx/lifecycle/LifecycleOwner;)V", "")]
        public unsafe CameraEnhancer(global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when the Java object was created first and this managed
            // peer is being activated for it, which happens for managed subclasses constructed
            // from the Java side. Running the creation steps again would build a second Java
            // object and drop the first.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Creation happens in two steps. StartCreateInstance allocates the Java object,
                // using this.GetType() so a managed subclass gets its own Java callable wrapper
                // class. SetHandle then adopts the returned local reference; TransferLocalRef lets
                // the wrapper take it over and release the local. FinishCreateInstance then runs
                // the matching Java constructor with __args. The handle is bound before the Java
                // constructor runs so that any call back into managed code during construction
                // already finds this peer.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null lifecycleOwner is sent as a null JNI reference. A non-null one must be a
                // Java-backed object, because the cast to Java.Lang.Object throws
                // InvalidCastException for an implementation of the interface that does not derive
                // from it.
                __args[0] = new JniArgumentValue((lifecycleOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lifecycleOwner).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroidx/lifecycle/LifecycleOwner;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
            }
            finally
            {
                // GC.KeepAlive keeps the lifecycleOwner wrapper reachable until the Java
                // constructor has returned or thrown. Without it the collector could finalize the
                // wrapper and release the handle copied into __args while Java is still reading
                // it.
                GC.KeepAlive(lifecycleOwner);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/constructor[@name='CameraEnhancer' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.dce.CameraView'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner']]"
        [Register(".ctor", "(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V", "")]
        public unsafe CameraEnhancer(global::Com.Dynamsoft.Dce.CameraView cameraView, global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This is the same activation guard as in the one-argument constructor, and it returns
            // early for the same reason.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The order in __args follows the JNI signature: CameraView first, lifecycle owner
                // second. Both get the same null-to-null-reference rule and the same
                // Java.Lang.Object cast requirement as the single argument above.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cameraView).Handle);
                __args[1] = new JniArgumentValue((lifecycleOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lifecycleOwner).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/dynamsoft/dce/CameraView;Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
            }
            finally
            {
                // Both wrappers stay reachable until the creation call ends, whether
                // FinishCreateInstance returns or throws, so their handles in __args stay valid
                // for Java.
                GC.KeepAlive(cameraView);
                GC.KeepAlive(lifecycleOwner);
            }
        }

        /// <summary>
        /// cb_getAutoZoomRange caches the JNI-callable delegate. The strong static reference keeps
        /// it from being collected while Java holds a native pointer to it, and null means it has
        /// not been built yet.
        /// </summary>
        static Delegate? cb_getAutoZoomRange;
#pragma warning disable 0169
        /// <summary>
        /// The getter's Register attribute names this method. The runtime calls it when it binds
        /// the native methods of a Java callable wrapper for a managed subclass, which is how a C#
        /// override of AutoZoomRange answers Java's getAutoZoomRange.
        /// JNINativeWrapper.CreateDelegate wraps n_GetAutoZoomRange so managed exceptions are
        /// handled at the JNI boundary instead of unwinding through Java frames. The null check
        /// takes no lock, so two threads may each build a delegate; either one works.
        /// </summary>
        static Delegate GetGetAutoZoomRangeHandler()
        {
            if (cb_getAutoZoomRange == null)
                cb_getAutoZoomRange = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAutoZoomRange);
            return cb_getAutoZoomRange;
        }

        /// <summary>
        /// Entry point from Java. native__this is resolved to its managed peer with DoNotTransfer
        /// because the JNI caller still owns that reference. The virtual property is read, so an
        /// override runs, and the result goes back as a new local reference that Java frees when
        /// the native call returns.
        /// </summary>
        static IntPtr n_GetAutoZoomRange(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AutoZoomRange);
        }
#pragma warning restore 0169

        /// <summary>
        /// This is the setter-side cache for n_SetAutoZoomRange_Landroid_util_Range_, built lazily
        /// and kept alive in the same way as cb_getAutoZoomRange.
        /// </summary>
        static Delegate? cb_setAutoZoomRange_Landroid_util_Range_;
#pragma warning disable 0169
        static Delegate GetSetAutoZoomRange_Landroid_util_Range_Handler()
        {
            if (cb_setAutoZoomRange_Landroid_util_Range_ == null)
                cb_setAutoZoomRange_Landroid_util_Range_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAutoZoomRange_Landroid_util_Range_);
            return cb_setAutoZoomRange_Landroid_util_Range_;
        }

        /// <summary>
        /// Wraps the incoming range without taking ownership and assigns it through the property,
        /// so a subclass's setter override sees it. The value stays nullable here, so a null from
        /// Java arrives as null.
        /// </summary>
        static void n_SetAutoZoomRange_Landroid_util_Range_(IntPtr jnienv, IntPtr native__this, IntPtr native_zoomRange)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Util.Range? value = global::Java.Lang.Object.GetObject<global::Android.Util.Range>(native_zoomRange, JniHandleOwnership.DoNotTransfer);
            __this.AutoZoomRange = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getAutoZoomRange' and count(parameter)=0]"
        public virtual unsafe global::Android.Util.Range? AutoZoomRange
        {
            // InvokeVirtualObjectMethod returns a local reference. GetObject with TransferLocalRef
            // hands it to the managed wrapper and deletes the local, so repeated reads do not fill
            // the JNI local reference table. A null Java result becomes null.
            [Register("getAutoZoomRange", "()Landroid/util/Range;", "GetGetAutoZoomRangeHandler")]
            get
            {
                const string __id = "getAutoZoomRange.()Landroid/util/Range;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Util.Range>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAutoZoomRange", "(Landroid/util/Range;)V", "GetSetAutoZoomRange_Landroid_util_Range_Handler")]
            set
            {
                // A null value is sent as a null JNI reference, so clearing the range means
                // assigning null. What the Java setter does with null is up to the Java side.
                const string __id = "setAutoZoomRange.(Landroid/util/Range;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Holds the Range wrapper reachable until the Java setter has returned, so the
                    // handle placed in __args is still valid during the call.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_getAvailableResolutions;
#pragma warning disable 0169
        static Delegate GetGetAvailableResolutionsHandler()
        {
            if (cb_getAvailableResolutions == null)
                cb_getAvailableResolutions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAvailableResolutions);
            return cb_getAvailableResolutions;
        }

        /// <summary>
        /// The managed list is turned back into a java.util.List local reference through
        /// JavaList&lt;Size&gt;.ToLocalJniHandle, because the JNI return type is a Java list and
        /// not a managed collection.
        /// </summary>
        static IntPtr n_GetAvailableResolutions(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Android.Util.Size>.ToLocalJniHandle(__this.AvailableResolutions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getAvailableResolutions' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Android.Util.Size>? AvailableResolutions
        {
            // No setter is registered, so this list can only be read. The output size is chosen
            // with SetResolution and read back through Resolution.
            [Register("getAvailableResolutions", "()Ljava/util/List;", "GetGetAvailableResolutionsHandler")]
            get
            {
                const string __id = "getAvailableResolutions.()Ljava/util/List;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // FromJniHandle turns the returned java.util.List reference into an IList<Size>
                // and takes over the local reference, as the object getters do. A null Java list
                // gives null, which the nullable return type allows.
                return global::Android.Runtime.JavaList<global::Android.Util.Size>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getCameraPosition;
#pragma warning disable 0169
        static Delegate GetGetCameraPositionHandler()
        {
            if (cb_getCameraPosition == null)
                cb_getCameraPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCameraPosition);
            return cb_getCameraPosition;
        }

        /// <summary>
        /// Int results go straight back to Java. Primitives need no reference conversion or
        /// cleanup, unlike the object-returning handlers.
        /// </summary>
        static int n_GetCameraPosition(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CameraPosition;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getCameraPosition' and count(parameter)=0]"
        public virtual unsafe int CameraPosition
        {
            // The Java int is read as-is. This property has no IntDef attribute, unlike the
            // SelectCamera parameter, so nothing in this class ties the returned value to named
            // constants.
            [Register("getCameraPosition", "()I", "GetGetCameraPositionHandler")]
            get
            {
                const string __id = "getCameraPosition.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getCameraState;
#pragma warning disable 0169
        static Delegate GetGetCameraStateHandler()
        {
            if (cb_getCameraState == null)
                cb_getCameraState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCameraState);
            return cb_getCameraState;
        }

        static int n_GetCameraState(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CameraState;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getCameraState' and count(parameter)=0]"
        public virtual unsafe int CameraState
        {
            [Register("getCameraState", "()I", "GetGetCameraStateHandler")]
            get
            {
                // Each read is a fresh JNI call and nothing is cached on the managed side. Two
                // reads can therefore return different values if the Java state changes between
                // them.
                const string __id = "getCameraState.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getCameraView;
#pragma warning disable 0169
        static Delegate GetGetCameraViewHandler()
        {
            if (cb_getCameraView == null)
                cb_getCameraView = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCameraView);
            return cb_getCameraView;
        }

        static IntPtr n_GetCameraView(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the view from the virtual property as a new local reference, so Java's
            // getCameraView sees a subclass override when there is one.
            return JNIEnv.ToLocalJniHandle(__this.CameraView);
        }
#pragma warning restore 0169

        static Delegate? cb_setCameraView_Lcom_dynamsoft_dce_CameraView_;
#pragma warning disable 0169
        static Delegate GetSetCameraView_Lcom_dynamsoft_dce_CameraView_Handler()
        {
            if (cb_setCameraView_Lcom_dynamsoft_dce_CameraView_ == null)
                cb_setCameraView_Lcom_dynamsoft_dce_CameraView_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCameraView_Lcom_dynamsoft_dce_CameraView_);
            return cb_setCameraView_Lcom_dynamsoft_dce_CameraView_;
        }

        /// <summary>
        /// The incoming view is wrapped without taking ownership and passed through the property
        /// setter. A managed override of the CameraView setter therefore runs when Java calls
        /// setCameraView.
        /// </summary>
        static void n_SetCameraView_Lcom_dynamsoft_dce_CameraView_(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraView)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Dce.CameraView value = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraView>(native_cameraView, JniHandleOwnership.DoNotTransfer)!;
            __this.CameraView = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getCameraView' and count(parameter)=0]"
        public virtual unsafe global::Com.Dynamsoft.Dce.CameraView? CameraView
        {
            [Register("getCameraView", "()Lcom/dynamsoft/dce/CameraView;", "GetGetCameraViewHandler")]
            get
            {
                const string __id = "getCameraView.()Lcom/dynamsoft/dce/CameraView;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned CameraView wrapper takes over the local reference. A Java null
                // gives a null property value, which the nullable type allows.
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCameraView", "(Lcom/dynamsoft/dce/CameraView;)V", "GetSetCameraView_Lcom_dynamsoft_dce_CameraView_Handler")]
            set
            {
                const string __id = "setCameraView.(Lcom/dynamsoft/dce/CameraView;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Marshals the argument the same way as the AutoZoomRange setter: null maps to
                    // a null reference, and the wrapper is held alive by the finally block until
                    // the call completes.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_getCapabilities;
#pragma warning disable 0169
        static Delegate GetGetCapabilitiesHandler()
        {
            if (cb_getCapabilities == null)
                cb_getCapabilities = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCapabilities);
            return cb_getCapabilities;
        }

        static IntPtr n_GetCapabilities(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the Capabilities object from the virtual property back to Java as a local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.Capabilities);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getCapabilities' and count(parameter)=0]"
        public virtual unsafe global::Com.Dynamsoft.Dce.Capabilities? Capabilities
        {
            [Register("getCapabilities", "()Lcom/dynamsoft/dce/Capabilities;", "GetGetCapabilitiesHandler")]
            get
            {
                // Capabilities has only a getter, and each read asks Java again through a JNI
                // call. Keep the returned object when you need it several times in a row.
                const string __id = "getCapabilities.()Lcom/dynamsoft/dce/Capabilities;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.Capabilities>(__rm.Handle, JniHandleOwnership.TransferLocalRef);

            }
        }

        static Delegate? cb_getFocusMode;
#pragma warning disable 0169
        static Delegate GetGetFocusModeHandler()
        {
            if (cb_getFocusMode == null)
                cb_getFocusMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetFocusMode);
            return cb_getFocusMode;
        }

        static int n_GetFocusMode(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FocusMode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getFocusMode' and count(parameter)=0]"
        public virtual unsafe int FocusMode
        {
            [Register("getFocusMode", "()I", "GetGetFocusModeHandler")]
            get
            {
                // FocusMode has no setter. The only calls in this class that change focus are the
                // two SetFocus overloads, and one of them takes a focus mode as its second
                // argument.
                const string __id = "getFocusMode.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getFrameRate;
#pragma warning disable 0169
        static Delegate GetGetFrameRateHandler()
        {
            if (cb_getFrameRate == null)
                cb_getFrameRate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetFrameRate);
            return cb_getFrameRate;
        }

        static int n_GetFrameRate(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FrameRate;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getFrameRate' and count(parameter)=0]"
        public virtual unsafe int FrameRate
        {
            [Register("getFrameRate", "()I", "GetGetFrameRateHandler")]
            get
            {
                // FrameRate can only be read, and every read is a separate JNI call that returns a
                // primitive int with nothing to release.
                const string __id = "getFrameRate.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }
        /// <summary>
        /// This handler field and its helper methods are private, unlike the others in this class,
        /// but they are bound and cached the same way through the Register attribute on the getter.
        /// </summary>
        private static Delegate? cb_hasNextImageToFetch;
#pragma warning disable 0169
        private static Delegate GetHasNextImageToFetchHandler()
        {
            if (cb_hasNextImageToFetch == null)
                cb_hasNextImageToFetch = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasNextImageToFetch);
            return cb_hasNextImageToFetch;
        }

        /// <summary>
        /// Resolves the peer with DoNotTransfer and returns the bool from the property, so a
        /// managed override decides what Java's hasNextImageToFetch reports.
        /// </summary>
        private static bool n_HasNextImageToFetch(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasNextImageToFetch;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path = "/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
        public override unsafe bool HasNextImageToFetch
        {
            // This property overrides the ImageSourceAdapter member. Code that holds the object as
            // an ImageSourceAdapter still gets the Java hasNextImageToFetch answer, and
            // InvokeVirtualBooleanMethod yields a .NET bool directly.
            [Register("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
            get
            {
                const string __id = "hasNextImageToFetch.()Z";

                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getImageCaptureDistanceMode;
#pragma warning disable 0169
        static Delegate GetGetImageCaptureDistanceModeHandler()
        {
            if (cb_getImageCaptureDistanceMode == null)
                cb_getImageCaptureDistanceMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetImageCaptureDistanceMode);
            return cb_getImageCaptureDistanceMode;
        }

        static int n_GetImageCaptureDistanceMode(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ImageCaptureDistanceMode;
        }
#pragma warning restore 0169

        static Delegate? cb_setImageCaptureDistanceMode_I;
#pragma warning disable 0169
        static Delegate GetSetImageCaptureDistanceMode_IHandler()
        {
            if (cb_setImageCaptureDistanceMode_I == null)
                cb_setImageCaptureDistanceMode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetImageCaptureDistanceMode_I);
            return cb_setImageCaptureDistanceMode_I;
        }

        /// <summary>
        /// mode arrives as a plain int and is assigned through the property, so no object
        /// conversion or reference handling is involved.
        /// </summary>
        static void n_SetImageCaptureDistanceMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ImageCaptureDistanceMode = mode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getImageCaptureDistanceMode' and count(parameter)=0]"
        public virtual unsafe int ImageCaptureDistanceMode
        {
            // The getter and setter both carry a primitive int. No IntDef attribute is attached
            // and the managed side does no range checking: the value goes to Java unchanged.
            [Register("getImageCaptureDistanceMode", "()I", "GetGetImageCaptureDistanceModeHandler")]
            get
            {
                const string __id = "getImageCaptureDistanceMode.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return (int)__rm;
            }
            [Register("setImageCaptureDistanceMode", "(I)V", "GetSetImageCaptureDistanceMode_IHandler")]
            set
            {
                const string __id = "setImageCaptureDistanceMode.(I)V";
                // A primitive argument creates no JNI reference, so this setter needs neither
                // GC.KeepAlive nor a try/finally, unlike the object-valued setters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static Delegate? cb_getResolution;
#pragma warning disable 0169
        static Delegate GetGetResolutionHandler()
        {
            if (cb_getResolution == null)
                cb_getResolution = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetResolution);
            return cb_getResolution;
        }

        static IntPtr n_GetResolution(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the Size from the virtual property as a local reference for Java.
            return JNIEnv.ToLocalJniHandle(__this.Resolution);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getResolution' and count(parameter)=0]"
        public virtual unsafe global::Android.Util.Size? Resolution
        {
            [Register("getResolution", "()Landroid/util/Size;", "GetGetResolutionHandler")]
            get
            {
                // Reads the current size from Java and wraps it with TransferLocalRef. The size is
                // chosen through SetResolution, which takes a preset int and not a Size.
                const string __id = "getResolution.()Landroid/util/Size;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Util.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getScanRegion;
#pragma warning disable 0169
        static Delegate GetGetScanRegionHandler()
        {
            if (cb_getScanRegion == null)
                cb_getScanRegion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetScanRegion);
            return cb_getScanRegion;
        }

        static IntPtr n_GetScanRegion(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ScanRegion);
        }
#pragma warning restore 0169

        static Delegate? cb_setScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_;
#pragma warning disable 0169
        static Delegate GetSetScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_Handler()
        {
            if (cb_setScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_ == null)
                cb_setScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_);
            return cb_setScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_;
        }

        static void n_SetScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_(IntPtr jnienv, IntPtr native__this, IntPtr native_scanRegion)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Core.Basic_structures.DSRect value = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.DSRect>(native_scanRegion, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming DSRect without taking ownership and sends it through the
            // ScanRegion setter, so an override sees every assignment made from Java.
            __this.ScanRegion = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getScanRegion' and count(parameter)=0]"
        public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.DSRect? ScanRegion
        {
            [Register("getScanRegion", "()Lcom/dynamsoft/core/basic_structures/DSRect;", "GetGetScanRegionHandler")]
            get
            {
                // Each read returns a DSRect wrapper built from Java's current value. A Java null
                // gives a null result.
                const string __id = "getScanRegion.()Lcom/dynamsoft/core/basic_structures/DSRect;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.DSRect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setScanRegion", "(Lcom/dynamsoft/core/basic_structures/DSRect;)V", "GetSetScanRegion_Lcom_dynamsoft_core_basic_structures_DSRect_Handler")]
            set
            {
                // The DSRect wrapper's handle is sent to Java, and null becomes a null reference.
                // The wrapper is kept alive by the finally block until setScanRegion returns.
                const string __id = "setScanRegion.(Lcom/dynamsoft/core/basic_structures/DSRect;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_getSelectedCamera;
#pragma warning disable 0169
        /// <summary>
        /// The Obsolete attribute is repeated on the handler, the n_ method and the property, so
        /// every reference to this member raises the compiler's obsolete warning. SelectCamera(int)
        /// and CameraPosition are the members here that deal with camera choice without that mark.
        /// </summary>
        [global::System.Obsolete(@"deprecated")]
        static Delegate GetGetSelectedCameraHandler()
        {
            if (cb_getSelectedCamera == null)
                cb_getSelectedCamera = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSelectedCamera);
            return cb_getSelectedCamera;
        }

        [global::System.Obsolete(@"deprecated")]
        static IntPtr n_GetSelectedCamera(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.NewString creates the java.lang.String that Java receives as the return value
            // of getSelectedCamera.
            return JNIEnv.NewString(__this.SelectedCamera!);
        }
#pragma warning restore 0169

        [global::System.Obsolete(@"deprecated")]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getSelectedCamera' and count(parameter)=0]"
        public virtual unsafe string? SelectedCamera
        {
            [Register("getSelectedCamera", "()Ljava/lang/String;", "GetGetSelectedCameraHandler")]
            get
            {
                const string __id = "getSelectedCamera.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // JNIEnv.GetString copies the Java string into a .NET string and, with
                // TransferLocalRef, deletes the local reference. A null Java string gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getZoomFactor;
#pragma warning disable 0169
        static Delegate GetGetZoomFactorHandler()
        {
            if (cb_getZoomFactor == null)
                cb_getZoomFactor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetZoomFactor);
            return cb_getZoomFactor;
        }

        /// <summary>
        /// The float passes through unchanged in both directions, so an override of ZoomFactor
        /// controls what Java's getZoomFactor returns.
        /// </summary>
        static float n_GetZoomFactor(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ZoomFactor;
        }
#pragma warning restore 0169

        static Delegate? cb_setZoomFactor_F;
#pragma warning disable 0169
        static Delegate GetSetZoomFactor_FHandler()
        {
            if (cb_setZoomFactor_F == null)
                cb_setZoomFactor_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetZoomFactor_F);
            return cb_setZoomFactor_F;
        }

        static void n_SetZoomFactor_F(IntPtr jnienv, IntPtr native__this, float factor)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigns the float from Java through the property, so a managed override of the
            // ZoomFactor setter runs.
            __this.ZoomFactor = factor;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getZoomFactor' and count(parameter)=0]"
        public virtual unsafe float ZoomFactor
        {
            [Register("getZoomFactor", "()F", "GetGetZoomFactorHandler")]
            get
            {
                const string __id = "getZoomFactor.()F";

                // InvokeVirtualSingleMethod is the JNI float call; Single is .NET's name for the
                // 32-bit float type.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }
            [Register("setZoomFactor", "(F)V", "GetSetZoomFactor_FHandler")]
            set
            {
                const string __id = "setZoomFactor.(F)V";
                // The value is put into a JniArgumentValue as a jfloat with no range check on this
                // side. For example, 2.5f reaches Java's setZoomFactor as 2.5f.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        static Delegate? cb_addListener_Lcom_dynamsoft_dce_VideoFrameListener_;
#pragma warning disable 0169
        static Delegate GetAddListener_Lcom_dynamsoft_dce_VideoFrameListener_Handler()
        {
            if (cb_addListener_Lcom_dynamsoft_dce_VideoFrameListener_ == null)
                cb_addListener_Lcom_dynamsoft_dce_VideoFrameListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_AddListener_Lcom_dynamsoft_dce_VideoFrameListener_);
            return cb_addListener_Lcom_dynamsoft_dce_VideoFrameListener_;
        }

        /// <summary>
        /// The listener is wrapped and cast to the interface type. The int returned by the managed
        /// AddListener goes back to Java unchanged.
        /// </summary>
        static int n_AddListener_Lcom_dynamsoft_dce_VideoFrameListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Dce.IVideoFrameListener listener = (global::Com.Dynamsoft.Dce.IVideoFrameListener)global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.IVideoFrameListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.AddListener(listener);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.VideoFrameListener']]"
        [Register("addListener", "(Lcom/dynamsoft/dce/VideoFrameListener;)I", "GetAddListener_Lcom_dynamsoft_dce_VideoFrameListener_Handler")]
        public virtual unsafe int AddListener(global::Com.Dynamsoft.Dce.IVideoFrameListener listener)
        {
            // Returns whatever int Java's addListener returns; this wrapper gives it no meaning. A
            // non-null listener must derive from Java.Lang.Object, or the cast below throws.
            const string __id = "addListener.(Lcom/dynamsoft/dce/VideoFrameListener;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the listener's managed wrapper reachable until addListener has returned,
                // so the handle placed in __args is still valid during the call.
                GC.KeepAlive(listener);
            }
        }

        static Delegate? cb_close;
#pragma warning disable 0169
        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
            return cb_close;
        }

        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Routes Java's close calls to the managed virtual Close, so a subclass override runs
            // whichever side starts the call.
            __this.Close();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='close' and count(parameter)=0]"
        [Register("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close()
        {
            // Close and Open take no arguments. Null is passed as the argument pointer, and there
            // is no reference to clean up afterwards.
            const string __id = "close.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_convertPointToViewCoordinates_Landroid_graphics_Point_;
#pragma warning disable 0169
        static Delegate GetConvertPointToViewCoordinates_Landroid_graphics_Point_Handler()
        {
            if (cb_convertPointToViewCoordinates_Landroid_graphics_Point_ == null)
                cb_convertPointToViewCoordinates_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ConvertPointToViewCoordinates_Landroid_graphics_Point_);
            return cb_convertPointToViewCoordinates_Landroid_graphics_Point_;
        }

        /// <summary>
        /// videoPoint is nullable here, so a null from Java reaches the managed method as null. The
        /// result goes back as a new local reference.
        /// </summary>
        static IntPtr n_ConvertPointToViewCoordinates_Landroid_graphics_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_videoPoint)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Point? videoPoint = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point>(native_videoPoint, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ConvertPointToViewCoordinates(videoPoint));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='convertPointToViewCoordinates' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
        [Register("convertPointToViewCoordinates", "(Landroid/graphics/Point;)Landroid/graphics/Point;", "GetConvertPointToViewCoordinates_Landroid_graphics_Point_Handler")]
        public virtual unsafe global::Android.Graphics.Point? ConvertPointToViewCoordinates(global::Android.Graphics.Point? videoPoint)
        {
            // Both input and output are android.graphics.Point. This wrapper does no arithmetic
            // itself; any coordinate mapping is done by the Java method, and the result is wrapped
            // with TransferLocalRef.
            const string __id = "convertPointToViewCoordinates.(Landroid/graphics/Point;)Landroid/graphics/Point;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((videoPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoPoint).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // videoPoint stays reachable until the Java call returns, so its handle is still
                // valid when Java reads it.
                GC.KeepAlive(videoPoint);
            }
        }



        static Delegate? cb_convertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_;
#pragma warning disable 0169
        static Delegate GetConvertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_Handler()
        {
            if (cb_convertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_ == null)
                cb_convertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ConvertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_);
            return cb_convertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_;
        }

        static IntPtr n_ConvertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_(IntPtr jnienv, IntPtr native__this, IntPtr native_videoRect)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Core.Basic_structures.DSRect? videoRect = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.DSRect>(native_videoRect, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming DSRect as nullable, calls the managed method and returns its Rect
            // to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ConvertRectToViewCoordinates(videoRect));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='convertRectToViewCoordinates' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.DSRect']]"
        [Register("convertRectToViewCoordinates", "(Lcom/dynamsoft/core/basic_structures/DSRect;)Landroid/graphics/Rect;", "GetConvertRectToViewCoordinates_Lcom_dynamsoft_core_basic_structures_DSRect_Handler")]
        public virtual unsafe global::Android.Graphics.Rect? ConvertRectToViewCoordinates(global::Com.Dynamsoft.Core.Basic_structures.DSRect? videoRect)
        {
            // The input is a DSRect, but the JNI signature names android.graphics.Rect as the
            // return type, so the result is wrapped as a Rect and not a DSRect.
            const string __id = "convertRectToViewCoordinates.(Lcom/dynamsoft/core/basic_structures/DSRect;)Landroid/graphics/Rect;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null videoRect is sent as a null reference. Whether Java accepts that is
                // decided by convertRectToViewCoordinates.
                __args[0] = new JniArgumentValue((videoRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoRect).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(videoRect);
            }
        }



        static Delegate? cb_disableEnhancedFeatures_I;
#pragma warning disable 0169
        static Delegate GetDisableEnhancedFeatures_IHandler()
        {
            if (cb_disableEnhancedFeatures_I == null)
                cb_disableEnhancedFeatures_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_DisableEnhancedFeatures_I);
            return cb_disableEnhancedFeatures_I;
        }

        static void n_DisableEnhancedFeatures_I(IntPtr jnienv, IntPtr native__this, int enhancerFeatures)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DisableEnhancedFeatures(enhancerFeatures);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='disableEnhancedFeatures' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("disableEnhancedFeatures", "(I)V", "GetDisableEnhancedFeatures_IHandler")]
        public virtual unsafe void DisableEnhancedFeatures([global::Android.Runtime.IntDefAttribute(Flag = true, Type = "Com.Dynamsoft.Dce.IEnumEnhancerFeatures", Fields = new string[] { "EfFrameFilter", "EfSensorControl", "EfEnhancedFocus", "EfAutoZoom", "EfSmartTorch", "EfAll" })] int enhancerFeatures)
        {
            // IntDef with Flag = true marks the parameter as a bit mask. Features are combined
            // with bitwise OR, so EfAutoZoom | EfSmartTorch turns off both in one call. The
            // numeric values of the constants are defined with IEnumEnhancerFeatures.
            const string __id = "disableEnhancedFeatures.(I)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(enhancerFeatures);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_enableEnhancedFeatures_I;
#pragma warning disable 0169
        static Delegate GetEnableEnhancedFeatures_IHandler()
        {
            if (cb_enableEnhancedFeatures_I == null)
                cb_enableEnhancedFeatures_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_EnableEnhancedFeatures_I);
            return cb_enableEnhancedFeatures_I;
        }

        static void n_EnableEnhancedFeatures_I(IntPtr jnienv, IntPtr native__this, int enhancerFeatures)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EnableEnhancedFeatures(enhancerFeatures);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='enableEnhancedFeatures' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("enableEnhancedFeatures", "(I)V", "GetEnableEnhancedFeatures_IHandler")]
        public virtual unsafe void EnableEnhancedFeatures([global::Android.Runtime.IntDefAttribute(Flag = true, Type = "Com.Dynamsoft.Dce.IEnumEnhancerFeatures", Fields = new string[] { "EfFrameFilter", "EfSensorControl", "EfEnhancedFocus", "EfAutoZoom", "EfSmartTorch", "EfAll" })] int enhancerFeatures)
        {
            // Uses the same mask format as DisableEnhancedFeatures. The whole OR'd value crosses
            // to Java in a single call, so enabling two features together costs one JNI transition
            // and not two.
            const string __id = "enableEnhancedFeatures.(I)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(enhancerFeatures);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_getAllCameras;
#pragma warning disable 0169
        [global::System.Obsolete(@"deprecated")]
        static Delegate GetGetAllCamerasHandler()
        {
            if (cb_getAllCameras == null)
                cb_getAllCameras = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllCameras);
            return cb_getAllCameras;
        }

        [global::System.Obsolete(@"deprecated")]
        static IntPtr n_GetAllCameras(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.NewArray builds the Java String[] that getAllCameras returns from the managed
            // array produced by the virtual method.
            return JNIEnv.NewArray(__this.GetAllCameras());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='getAllCameras' and count(parameter)=0]"
        [global::System.Obsolete(@"deprecated")]
        [Register("getAllCameras", "()[Ljava/lang/String;", "GetGetAllCamerasHandler")]
        public virtual unsafe string[]? GetAllCameras()
        {
            const string __id = "getAllCameras.()[Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // JNIEnv.GetArray with typeof(string) converts each java.lang.String element into a
            // .NET string. The result is cast to string[], and TransferLocalRef deletes the
            // array's local reference.
            return (string[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        static Delegate? cb_initEnhancedSettings_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInitEnhancedSettings_Ljava_lang_String_Handler()
        {
            if (cb_initEnhancedSettings_Ljava_lang_String_ == null)
                cb_initEnhancedSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InitEnhancedSettings_Ljava_lang_String_);
            return cb_initEnhancedSettings_Ljava_lang_String_;
        }

        static void n_InitEnhancedSettings_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the incoming Java string with DoNotTransfer, because the reference still
            // belongs to the JNI caller, and passes it to the virtual method.
            string jsonString = JNIEnv.GetString(native_jsonString, JniHandleOwnership.DoNotTransfer)!;
            __this.InitEnhancedSettings(jsonString);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='initEnhancedSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("initEnhancedSettings", "(Ljava/lang/String;)V", "GetInitEnhancedSettings_Ljava_lang_String_Handler")]
        public virtual unsafe void InitEnhancedSettings(string? jsonString)
        {
            const string __id = "initEnhancedSettings.(Ljava/lang/String;)V";

            // NewString creates a JNI local reference that this method owns. The finally deletes
            // it even when the Java method throws, so failed calls do not leak local references.
            // The text goes across as-is, and any parsing happens on the Java side.
            var native_jsonString = JNIEnv.NewString(jsonString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_jsonString);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_jsonString);
            }
        }

        static Delegate? cb_initEnhancedSettingsFromFile_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInitEnhancedSettingsFromFile_Ljava_lang_String_Handler()
        {
            if (cb_initEnhancedSettingsFromFile_Ljava_lang_String_ == null)
                cb_initEnhancedSettingsFromFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InitEnhancedSettingsFromFile_Ljava_lang_String_);
            return cb_initEnhancedSettingsFromFile_Ljava_lang_String_;
        }

        static void n_InitEnhancedSettingsFromFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer)!;
            __this.InitEnhancedSettingsFromFile(path);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='initEnhancedSettingsFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("initEnhancedSettingsFromFile", "(Ljava/lang/String;)V", "GetInitEnhancedSettingsFromFile_Ljava_lang_String_Handler")]
        public virtual unsafe void InitEnhancedSettingsFromFile(string? path)
        {
            const string __id = "initEnhancedSettingsFromFile.(Ljava/lang/String;)V";

            // Same pattern as InitEnhancedSettings. No file is opened on the managed side; only
            // the path string crosses to Java, and its local reference is deleted in finally.
            var native_path = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_path);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

        static Delegate? cb_initSystemSettings_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInitSystemSettings_Ljava_lang_String_Handler()
        {
            if (cb_initSystemSettings_Ljava_lang_String_ == null)
                cb_initSystemSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InitSystemSettings_Ljava_lang_String_);
            return cb_initSystemSettings_Ljava_lang_String_;
        }

        static void n_InitSystemSettings_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string jsonString = JNIEnv.GetString(native_jsonString, JniHandleOwnership.DoNotTransfer)!;
            __this.InitSystemSettings(jsonString);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='initSystemSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("initSystemSettings", "(Ljava/lang/String;)V", "GetInitSystemSettings_Ljava_lang_String_Handler")]
        public virtual unsafe void InitSystemSettings(string? jsonString)
        {
            const string __id = "initSystemSettings.(Ljava/lang/String;)V";

            // Same marshaling as InitEnhancedSettings, sent to initSystemSettings. The string's
            // local reference is released in finally whether the call succeeds or throws.
            var native_jsonString = JNIEnv.NewString(jsonString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_jsonString);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_jsonString);
            }
        }

        static Delegate? cb_initSystemSettingsFromFile_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInitSystemSettingsFromFile_Ljava_lang_String_Handler()
        {
            if (cb_initSystemSettingsFromFile_Ljava_lang_String_ == null)
                cb_initSystemSettingsFromFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InitSystemSettingsFromFile_Ljava_lang_String_);
            return cb_initSystemSettingsFromFile_Ljava_lang_String_;
        }

        static void n_InitSystemSettingsFromFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer)!;
            __this.InitSystemSettingsFromFile(path);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='initSystemSettingsFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("initSystemSettingsFromFile", "(Ljava/lang/String;)V", "GetInitSystemSettingsFromFile_Ljava_lang_String_Handler")]
        public virtual unsafe void InitSystemSettingsFromFile(string? path)
        {
            const string __id = "initSystemSettingsFromFile.(Ljava/lang/String;)V";

            // Sends only the path text to initSystemSettingsFromFile, with the same creation and
            // deletion of the Java string reference as the other string-taking methods.
            var native_path = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_path);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

        static Delegate? cb_open;
#pragma warning disable 0169
        static Delegate GetOpenHandler()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Open);
            return cb_open;
        }

        static void n_Open(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Routes Java's open calls to the managed virtual Open, so a subclass override runs on
            // both paths.
            __this.Open();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='open' and count(parameter)=0]"
        [Register("open", "()V", "GetOpenHandler")]
        public virtual unsafe void Open()
        {
            const string __id = "open.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_outputEnhancedSettings;
#pragma warning disable 0169
        static Delegate GetOutputEnhancedSettingsHandler()
        {
            if (cb_outputEnhancedSettings == null)
                cb_outputEnhancedSettings = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_OutputEnhancedSettings);
            return cb_outputEnhancedSettings;
        }

        static IntPtr n_OutputEnhancedSettings(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed string to Java as a new java.lang.String local reference.
            return JNIEnv.NewString(__this.OutputEnhancedSettings());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='outputEnhancedSettings' and count(parameter)=0]"
        [Register("outputEnhancedSettings", "()Ljava/lang/String;", "GetOutputEnhancedSettingsHandler")]
        public virtual unsafe string? OutputEnhancedSettings()
        {
            const string __id = "outputEnhancedSettings.()Ljava/lang/String;";

            // GetString copies the returned Java string into .NET and drops the local reference. A
            // null Java result gives null, which the nullable return type allows.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_outputEnhancedSettingsToFile_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOutputEnhancedSettingsToFile_Ljava_lang_String_Handler()
        {
            if (cb_outputEnhancedSettingsToFile_Ljava_lang_String_ == null)
                cb_outputEnhancedSettingsToFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OutputEnhancedSettingsToFile_Ljava_lang_String_);
            return cb_outputEnhancedSettingsToFile_Ljava_lang_String_;
        }

        static void n_OutputEnhancedSettingsToFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string filePath = JNIEnv.GetString(native_filePath, JniHandleOwnership.DoNotTransfer)!;
            __this.OutputEnhancedSettingsToFile(filePath);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='outputEnhancedSettingsToFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("outputEnhancedSettingsToFile", "(Ljava/lang/String;)V", "GetOutputEnhancedSettingsToFile_Ljava_lang_String_Handler")]
        public virtual unsafe void OutputEnhancedSettingsToFile(string? filePath)
        {
            const string __id = "outputEnhancedSettingsToFile.(Ljava/lang/String;)V";

            // Only the file path crosses to Java. The Java method does the writing, and the
            // string's local reference is deleted in finally.
            var native_filePath = JNIEnv.NewString(filePath);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_filePath);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_filePath);
            }
        }

        static Delegate? cb_removeListener_Lcom_dynamsoft_dce_VideoFrameListener_;
#pragma warning disable 0169
        static Delegate GetRemoveListener_Lcom_dynamsoft_dce_VideoFrameListener_Handler()
        {
            if (cb_removeListener_Lcom_dynamsoft_dce_VideoFrameListener_ == null)
                cb_removeListener_Lcom_dynamsoft_dce_VideoFrameListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveListener_Lcom_dynamsoft_dce_VideoFrameListener_);
            return cb_removeListener_Lcom_dynamsoft_dce_VideoFrameListener_;
        }

        static void n_RemoveListener_Lcom_dynamsoft_dce_VideoFrameListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener is wrapped and cast to IVideoFrameListener without taking over Java's
            // reference, then passed to the virtual RemoveListener.
            global::Com.Dynamsoft.Dce.IVideoFrameListener listener = (global::Com.Dynamsoft.Dce.IVideoFrameListener)global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.IVideoFrameListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveListener(listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.VideoFrameListener']]"
        [Register("removeListener", "(Lcom/dynamsoft/dce/VideoFrameListener;)V", "GetRemoveListener_Lcom_dynamsoft_dce_VideoFrameListener_Handler")]
        public virtual unsafe void RemoveListener(global::Com.Dynamsoft.Dce.IVideoFrameListener listener)
        {
            // The listener is passed by its Java handle. Passing the same managed wrapper given to
            // AddListener hands Java the same underlying Java object.
            const string __id = "removeListener.(Lcom/dynamsoft/dce/VideoFrameListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        static Delegate? cb_resetEnhancedSettings;
#pragma warning disable 0169
        static Delegate GetResetEnhancedSettingsHandler()
        {
            if (cb_resetEnhancedSettings == null)
                cb_resetEnhancedSettings = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResetEnhancedSettings);
            return cb_resetEnhancedSettings;
        }

        static void n_ResetEnhancedSettings(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetEnhancedSettings();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='resetEnhancedSettings' and count(parameter)=0]"
        [Register("resetEnhancedSettings", "()V", "GetResetEnhancedSettingsHandler")]
        public virtual unsafe void ResetEnhancedSettings()
        {
            const string __id = "resetEnhancedSettings.()V";

            // No arguments are marshaled; the reset runs entirely in Java's resetEnhancedSettings.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_resetSystemSettings;
#pragma warning disable 0169
        static Delegate GetResetSystemSettingsHandler()
        {
            if (cb_resetSystemSettings == null)
                cb_resetSystemSettings = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResetSystemSettings);
            return cb_resetSystemSettings;
        }

        static void n_ResetSystemSettings(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetSystemSettings();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='resetSystemSettings' and count(parameter)=0]"
        [Register("resetSystemSettings", "()V", "GetResetSystemSettingsHandler")]
        public virtual unsafe void ResetSystemSettings()
        {
            const string __id = "resetSystemSettings.()V";

            // Like ResetEnhancedSettings, this makes one argument-free JNI call with nothing to
            // release.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_selectCamera_I;
#pragma warning disable 0169
        static Delegate GetSelectCamera_IHandler()
        {
            if (cb_selectCamera_I == null)
                cb_selectCamera_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SelectCamera_I);
            return cb_selectCamera_I;
        }

        static void n_SelectCamera_I(IntPtr jnienv, IntPtr native__this, int cameraPosition)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SelectCamera(cameraPosition);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='selectCamera' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("selectCamera", "(I)V", "GetSelectCamera_IHandler")]
        public virtual unsafe void SelectCamera([global::Android.Runtime.IntDefAttribute(Type = "Com.Dynamsoft.Dce.IEnumCameraPosition", Fields = new string[] { "CpFront", "CpBack" })] int cameraPosition)
        {
            // IntDef without Flag means a single value such as CpFront or CpBack is expected, not
            // a combination. C# picks this overload for int arguments, and Java tells the two
            // overloads apart by their "(I)V" and "(Ljava/lang/String;)V" signatures.
            const string __id = "selectCamera.(I)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(cameraPosition);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_selectCamera_Ljava_lang_String_;
#pragma warning disable 0169
        [global::System.Obsolete(@"deprecated")]
        static Delegate GetSelectCamera_Ljava_lang_String_Handler()
        {
            if (cb_selectCamera_Ljava_lang_String_ == null)
                cb_selectCamera_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SelectCamera_Ljava_lang_String_);
            return cb_selectCamera_Ljava_lang_String_;
        }

        [global::System.Obsolete(@"deprecated")]
        static void n_SelectCamera_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string cameraId = JNIEnv.GetString(native_cameraId, JniHandleOwnership.DoNotTransfer)!;
            __this.SelectCamera(cameraId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='selectCamera' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::System.Obsolete(@"deprecated")]
        [Register("selectCamera", "(Ljava/lang/String;)V", "GetSelectCamera_Ljava_lang_String_Handler")]
        public virtual unsafe void SelectCamera(string? cameraId)
        {
            // A null literal binds to this obsolete string overload, because int cannot be null.
            // The camera id string is created as a local reference and deleted in finally.
            const string __id = "selectCamera.(Ljava/lang/String;)V";

            var native_cameraId = JNIEnv.NewString(cameraId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_cameraId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_cameraId);
            }
        }

        static Delegate? cb_setCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_;
#pragma warning disable 0169
        static Delegate GetSetCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_Handler()
        {
            if (cb_setCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_ == null)
                cb_setCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_);
            return cb_setCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_;
        }

        static void n_SetCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_DCECameraStateListener)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener from Java is wrapped, cast to ICameraStateListener and passed to the
            // virtual method, so a subclass override sees listeners set from Java.
            global::Com.Dynamsoft.Dce.ICameraStateListener DCECameraStateListener = (global::Com.Dynamsoft.Dce.ICameraStateListener)global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ICameraStateListener>(native_DCECameraStateListener, JniHandleOwnership.DoNotTransfer)!;
            __this.SetCameraStateListener(DCECameraStateListener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='setCameraStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.CameraStateListener']]"
        [Register("setCameraStateListener", "(Lcom/dynamsoft/dce/CameraStateListener;)V", "GetSetCameraStateListener_Lcom_dynamsoft_dce_CameraStateListener_Handler")]
        public virtual unsafe void SetCameraStateListener(global::Com.Dynamsoft.Dce.ICameraStateListener? DCECameraStateListener)
        {
            // Both direct callers and CameraStateEvent go through this method. The event's add
            // path registers its implementor here, and its remove path sends null once no handlers
            // are left.
            const string __id = "setCameraStateListener.(Lcom/dynamsoft/dce/CameraStateListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((DCECameraStateListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)DCECameraStateListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(DCECameraStateListener);
            }
        }

        static Delegate? cb_setFocus_Landroid_graphics_PointF_;
#pragma warning disable 0169
        static Delegate GetSetFocus_Landroid_graphics_PointF_Handler()
        {
            if (cb_setFocus_Landroid_graphics_PointF_ == null)
                cb_setFocus_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFocus_Landroid_graphics_PointF_);
            return cb_setFocus_Landroid_graphics_PointF_;
        }

        static void n_SetFocus_Landroid_graphics_PointF_(IntPtr jnienv, IntPtr native__this, IntPtr native_point)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(native_point, JniHandleOwnership.DoNotTransfer)!;
            __this.SetFocus(point);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='setFocus' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
        [Register("setFocus", "(Landroid/graphics/PointF;)V", "GetSetFocus_Landroid_graphics_PointF_Handler")]
        public virtual unsafe void SetFocus(global::Android.Graphics.PointF? point)
        {
            // The one-argument overload sends only the point. It has its own cb_ field, separate
            // from the two-argument overload, because Java tells them apart by signature.
            const string __id = "setFocus.(Landroid/graphics/PointF;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(point);
            }
        }

        /// <summary>
        /// The cached delegate for the "(Landroid/graphics/PointF;I)V" overload. It is separate
        /// from the one-argument cache so that each Java overload binds to its own n_ method.
        /// </summary>
        static Delegate? cb_setFocus_Landroid_graphics_PointF_I;
#pragma warning disable 0169
        static Delegate GetSetFocus_Landroid_graphics_PointF_IHandler()
        {
            if (cb_setFocus_Landroid_graphics_PointF_I == null)
                cb_setFocus_Landroid_graphics_PointF_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_SetFocus_Landroid_graphics_PointF_I);
            return cb_setFocus_Landroid_graphics_PointF_I;
        }

        static void n_SetFocus_Landroid_graphics_PointF_I(IntPtr jnienv, IntPtr native__this, IntPtr native_point, int subsequentFocusMode)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(native_point, JniHandleOwnership.DoNotTransfer)!;
            __this.SetFocus(point, subsequentFocusMode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='setFocus' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='int']]"
        [Register("setFocus", "(Landroid/graphics/PointF;I)V", "GetSetFocus_Landroid_graphics_PointF_IHandler")]
        public virtual unsafe void SetFocus(global::Android.Graphics.PointF? point, [global::Android.Runtime.IntDefAttribute(Type = "Com.Dynamsoft.Dce.IEnumFocusMode", Fields = new string[] { "FmLocked", "FmContinuousAuto" })] int subsequentFocusMode)
        {
            // IntDef without Flag: subsequentFocusMode is a single value, FmLocked or
            // FmContinuousAuto. In __args the point comes first and the int second, matching the
            // signature.
            const string __id = "setFocus.(Landroid/graphics/PointF;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point).Handle);
                __args[1] = new JniArgumentValue(subsequentFocusMode);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(point);
            }
        }

        static Delegate? cb_setResolution_I;
#pragma warning disable 0169
        static Delegate GetSetResolution_IHandler()
        {
            if (cb_setResolution_I == null)
                cb_setResolution_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetResolution_I);
            return cb_setResolution_I;
        }

        static void n_SetResolution_I(IntPtr jnienv, IntPtr native__this, int resolution)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetResolution(resolution);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='setResolution' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setResolution", "(I)V", "GetSetResolution_IHandler")]
        public virtual unsafe void SetResolution([global::Android.Runtime.IntDefAttribute(Type = "Com.Dynamsoft.Dce.IEnumResolution", Fields = new string[] { "ResolutionAuto", "Resolution480p", "Resolution720p", "Resolution1080p", "Resolution2k", "Resolution4k" })] int resolution)
        {
            // IntDef without Flag, so one preset from ResolutionAuto through Resolution4k is
            // passed as a plain int. The size actually in use is read back through Resolution.
            const string __id = "setResolution.(I)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(resolution);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_takePhoto_Lcom_dynamsoft_dce_PhotoListener_;
#pragma warning disable 0169
        static Delegate GetTakePhoto_Lcom_dynamsoft_dce_PhotoListener_Handler()
        {
            if (cb_takePhoto_Lcom_dynamsoft_dce_PhotoListener_ == null)
                cb_takePhoto_Lcom_dynamsoft_dce_PhotoListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TakePhoto_Lcom_dynamsoft_dce_PhotoListener_);
            return cb_takePhoto_Lcom_dynamsoft_dce_PhotoListener_;
        }

        static void n_TakePhoto_Lcom_dynamsoft_dce_PhotoListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dynamsoft.Dce.IPhotoListener listener = (global::Com.Dynamsoft.Dce.IPhotoListener)global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.IPhotoListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.TakePhoto(listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='takePhoto' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.PhotoListener']]"
        [Register("takePhoto", "(Lcom/dynamsoft/dce/PhotoListener;)V", "GetTakePhoto_Lcom_dynamsoft_dce_PhotoListener_Handler")]
        public virtual unsafe void TakePhoto(global::Com.Dynamsoft.Dce.IPhotoListener listener)
        {
            // The listener's Java handle is handed to takePhoto, and null is sent as a null
            // reference. A non-null listener must derive from Java.Lang.Object for the cast.
            const string __id = "takePhoto.(Lcom/dynamsoft/dce/PhotoListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // GC.KeepAlive covers only the duration of the takePhoto call itself, keeping the
                // listener's handle valid while Java receives it.
                GC.KeepAlive(listener);
            }
        }

        static Delegate? cb_turnOffTorch;
#pragma warning disable 0169
        static Delegate GetTurnOffTorchHandler()
        {
            if (cb_turnOffTorch == null)
                cb_turnOffTorch = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_TurnOffTorch);
            return cb_turnOffTorch;
        }

        static void n_TurnOffTorch(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TurnOffTorch();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='turnOffTorch' and count(parameter)=0]"
        [Register("turnOffTorch", "()V", "GetTurnOffTorchHandler")]
        public virtual unsafe void TurnOffTorch()
        {
            // This is an argument-free void call. TurnOnTorch below has the same shape, and each
            // makes one JNI transition.
            const string __id = "turnOffTorch.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_turnOnTorch;
#pragma warning disable 0169
        static Delegate GetTurnOnTorchHandler()
        {
            if (cb_turnOnTorch == null)
                cb_turnOnTorch = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_TurnOnTorch);
            return cb_turnOnTorch;
        }

        static void n_TurnOnTorch(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dynamsoft.Dce.CameraEnhancer __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.CameraEnhancer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TurnOnTorch();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='CameraEnhancer']/method[@name='turnOnTorch' and count(parameter)=0]"
        [Register("turnOnTorch", "()V", "GetTurnOnTorchHandler")]
        public virtual unsafe void TurnOnTorch()
        {
            // A subclass that overrides TurnOnTorch is reached from Java through n_TurnOnTorch,
            // because the handler is bound by name in the Register attribute.
            const string __id = "turnOnTorch.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// A .NET event view of the single Java camera-state listener slot. Handlers are attached
        /// to one shared implementor object instead of each becoming its own Java listener.
        /// </summary>
        public event global::System.EventHandler<global::Com.Dynamsoft.Dce.CameraStateEventArgs> CameraStateEvent
        {
            // EventHelper.AddEventHandler checks weak_implementor_SetCameraStateListener. If it
            // holds no live implementor, it builds one with
            // __CreateICameraStateListenerImplementor and registers it through
            // SetCameraStateListener; then it adds value to that implementor's Handler. Later
            // handlers join the same implementor, so Java sees one listener however many handlers
            // are attached.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Dce.ICameraStateListener, global::Com.Dynamsoft.Dce.ICameraStateListenerImplementor>(
                        ref weak_implementor_SetCameraStateListener,
                        __CreateICameraStateListenerImplementor,
                        SetCameraStateListener,
                        __h => __h.Handler += value);
            }
            // Removes value from the implementor's Handler. When
            // ICameraStateListenerImplementor.__IsEmpty reports that no handlers remain,
            // SetCameraStateListener(null) clears the Java listener. For example, after two adds,
            // the first remove leaves the Java listener in place, and the second empties the
            // implementor and sends null.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Dce.ICameraStateListener, global::Com.Dynamsoft.Dce.ICameraStateListenerImplementor>(
                        ref weak_implementor_SetCameraStateListener,
                        global::Com.Dynamsoft.Dce.ICameraStateListenerImplementor.__IsEmpty,
                        __v => SetCameraStateListener(null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Holds the event's implementor only weakly, so this field alone does not keep it alive.
        /// It is null until the first handler is added.
        /// </summary>
        private System.WeakReference? weak_implementor_SetCameraStateListener;

        /// <summary>
        /// The factory EventHelper calls only when no live implementor exists, so an implementor is
        /// built on demand. It is given this camera object at construction.
        /// </summary>
        private global::Com.Dynamsoft.Dce.ICameraStateListenerImplementor __CreateICameraStateListenerImplementor()
        {
            return new global::Com.Dynamsoft.Dce.ICameraStateListenerImplementor(this);
        }
    }
}
