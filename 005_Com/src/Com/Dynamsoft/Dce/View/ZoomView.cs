/*
 * Wraps the Java ZoomView, an ImageView subclass, so managed code can read its display rectangle,
 * get and set its maximum, medium, minimum and current scale, set rotation, zoom transition time
 * and zoomability, and attach a double-tap listener. Each accessor or method packs its arguments
 * into a stack buffer and invokes the Java member through _members, keyed by name plus JNI
 * signature. Each virtual member also has a cached cb_ delegate, a Get...Handler that builds it,
 * and an n_ method Java calls when a managed subclass overrides the member; that method finds the
 * managed peer and forwards to the C# member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/view/ZoomView", DoNotGenerateAcw=true)]
	public class ZoomView : global::Android.Widget.ImageView {
		/// <summary>
		/// Hides the inherited class_ref with the JNI handle of com/dynamsoft/dce/view/ZoomView
		/// held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java ZoomView; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ZoomView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDisplayRect;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; it builds the delegate on first
		/// request and returns the cached one afterwards, for registering managed subclasses that
		/// override DisplayRect.
		/// </summary>
		static Delegate GetGetDisplayRectHandler ()
		{
			if (cb_getDisplayRect == null)
				cb_getDisplayRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayRect);
			return cb_getDisplayRect;
		}

		/// <summary>
		/// Entry point Java calls for getDisplayRect on a managed subclass; jnienv and native__this
		/// are the JNI environment and the Java object.
		/// </summary>
		static IntPtr n_GetDisplayRect (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call, not to the wrapper
			// GetObject finds or creates.
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for Java to own, while the C# RectF wrapper keeps
			// its own.
			return JNIEnv.ToLocalJniHandle (__this.DisplayRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='getDisplayRect' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.RectF DisplayRect {
			// Binds the getter to Java getDisplayRect returning android.graphics.RectF, with
			// GetGetDisplayRectHandler as the override hook.
			[Register ("getDisplayRect", "()Landroid/graphics/RectF;", "GetGetDisplayRectHandler")]
			get {
				// Name-plus-signature key under which _members finds and caches the Java method
				// ID.
				const string __id = "getDisplayRect.()Landroid/graphics/RectF;";
				// Virtual dispatch, so a Java override of getDisplayRect runs; for a managed
				// subclass instance _members calls ZoomView's Java method non-virtually, so an
				// override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the RectF wrapper, which
				// frees it; a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMaximumScale on a managed subclass.
		/// </summary>
		static Delegate cb_getMaximumScale;
#pragma warning disable 0169
		static Delegate GetGetMaximumScaleHandler ()
		{
			if (cb_getMaximumScale == null)
				cb_getMaximumScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaximumScale);
			return cb_getMaximumScale;
		}

		static float n_GetMaximumScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the C# property, so a managed override of the getter supplies the
			// float Java receives.
			return __this.MaximumScale;
		}

		static Delegate cb_setMaximumScale_F;
		static Delegate GetSetMaximumScale_FHandler ()
		{
			if (cb_setMaximumScale_F == null)
				cb_setMaximumScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaximumScale_F);
			return cb_setMaximumScale_F;
		}

		/// <summary>
		/// Java-side entry for setMaximumScale; assigns through the C# property so an overriding
		/// setter sees the value.
		/// </summary>
		static void n_SetMaximumScale_F (IntPtr jnienv, IntPtr native__this, float maximumScale)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaximumScale = maximumScale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='getMaximumScale' and count(parameter)=0]"
		public virtual unsafe float MaximumScale {
			[Register ("getMaximumScale", "()F", "GetGetMaximumScaleHandler")]
			get {
				const string __id = "getMaximumScale.()F";
				// The Java float comes back directly; primitives need no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// The setter maps to a separate Java method, setMaximumScale(float), with its own
			// connector; no bound is checked here and the value goes to Java as given.
			[Register ("setMaximumScale", "(F)V", "GetSetMaximumScale_FHandler")]
			set {
				const string __id = "setMaximumScale.(F)V";
				// One-slot argument buffer on the stack, valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same getter/setter wiring as MaximumScale, for getMediumScale and setMediumScale.
		/// </summary>
		static Delegate cb_getMediumScale;
#pragma warning disable 0169
		static Delegate GetGetMediumScaleHandler ()
		{
			if (cb_getMediumScale == null)
				cb_getMediumScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMediumScale);
			return cb_getMediumScale;
		}

		static float n_GetMediumScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediumScale;
		}

		static Delegate cb_setMediumScale_F;
		static Delegate GetSetMediumScale_FHandler ()
		{
			if (cb_setMediumScale_F == null)
				cb_setMediumScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMediumScale_F);
			return cb_setMediumScale_F;
		}

		static void n_SetMediumScale_F (IntPtr jnienv, IntPtr native__this, float mediumScale)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MediumScale = mediumScale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='getMediumScale' and count(parameter)=0]"
		public virtual unsafe float MediumScale {
			[Register ("getMediumScale", "()F", "GetGetMediumScaleHandler")]
			get {
				const string __id = "getMediumScale.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMediumScale", "(F)V", "GetSetMediumScale_FHandler")]
			set {
				const string __id = "setMediumScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same wiring again, for getMinimumScale and setMinimumScale.
		/// </summary>
		static Delegate cb_getMinimumScale;
#pragma warning disable 0169
		static Delegate GetGetMinimumScaleHandler ()
		{
			if (cb_getMinimumScale == null)
				cb_getMinimumScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinimumScale);
			return cb_getMinimumScale;
		}

		static float n_GetMinimumScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumScale;
		}

		static Delegate cb_setMinimumScale_F;
		static Delegate GetSetMinimumScale_FHandler ()
		{
			if (cb_setMinimumScale_F == null)
				cb_setMinimumScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMinimumScale_F);
			return cb_setMinimumScale_F;
		}

		static void n_SetMinimumScale_F (IntPtr jnienv, IntPtr native__this, float minimumScale)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinimumScale = minimumScale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='getMinimumScale' and count(parameter)=0]"
		public virtual unsafe float MinimumScale {
			[Register ("getMinimumScale", "()F", "GetGetMinimumScaleHandler")]
			get {
				const string __id = "getMinimumScale.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMinimumScale", "(F)V", "GetSetMinimumScale_FHandler")]
			set {
				const string __id = "setMinimumScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same wiring again, for getScale and setScale.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScale);
			return cb_getScale;
		}

		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}

		static Delegate cb_setScale_F;
		static Delegate GetSetScale_FHandler ()
		{
			if (cb_setScale_F == null)
				cb_setScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScale_F);
			return cb_setScale_F;
		}

		static void n_SetScale_F (IntPtr jnienv, IntPtr native__this, float scale)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale = scale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='getScale' and count(parameter)=0]"
		public virtual unsafe float Scale {
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setScale", "(F)V", "GetSetScale_FHandler")]
			set {
				// Assigning Scale sends the value to Java at once, and reading it asks Java again;
				// nothing is cached on the C# side.
				const string __id = "setScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for setAllowParentInterceptOnEdge, bound as a plain method rather than a
		/// property.
		/// </summary>
		static Delegate cb_setAllowParentInterceptOnEdge_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowParentInterceptOnEdge_ZHandler ()
		{
			if (cb_setAllowParentInterceptOnEdge_Z == null)
				cb_setAllowParentInterceptOnEdge_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowParentInterceptOnEdge_Z);
			return cb_setAllowParentInterceptOnEdge_Z;
		}

		/// <summary>
		/// The Z in the delegate type matches the JNI boolean parameter of the (Z)V signature.
		/// </summary>
		static void n_SetAllowParentInterceptOnEdge_Z (IntPtr jnienv, IntPtr native__this, bool allow)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowParentInterceptOnEdge (allow);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setAllowParentInterceptOnEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllowParentInterceptOnEdge", "(Z)V", "GetSetAllowParentInterceptOnEdge_ZHandler")]
		public virtual unsafe void SetAllowParentInterceptOnEdge (bool allow)
		{
			const string __id = "setAllowParentInterceptOnEdge.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (allow);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setFrame' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setFrame", "(IIII)Z", "")]
		protected sealed override unsafe bool SetFrame (int p0, int p1, int p2, int p3)
		{
			// Overrides the ImageView frame setter as sealed with an empty connector, so managed
			// subclasses cannot override it and Java never calls back into C# for it.
			const string __id = "setFrame.(IIII)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The four ints go to Java in the order given, as required by the (IIII)Z signature.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// Non-virtual call: ZoomView's Java implementation runs directly whatever the
			// subclass, and its boolean result is returned.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for setOnDoubleTapListener calls arriving from Java.
		/// </summary>
		static Delegate cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_Handler ()
		{
			if (cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ == null)
				cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_);
			return cb_setOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_;
		}

		/// <summary>
		/// GetObject returns the wrapper for the listener handle without owning the reference; a
		/// zero handle yields null.
		/// </summary>
		static void n_SetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onDoubleTapListener)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.GestureDetector.IOnDoubleTapListener onDoubleTapListener = global::Java.Lang.Object.GetObject<global::Android.Views.GestureDetector.IOnDoubleTapListener> (native_onDoubleTapListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDoubleTapListener (onDoubleTapListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setOnDoubleTapListener' and count(parameter)=1 and parameter[1][@type='android.view.GestureDetector.OnDoubleTapListener']]"
		[Register ("setOnDoubleTapListener", "(Landroid/view/GestureDetector$OnDoubleTapListener;)V", "GetSetOnDoubleTapListener_Landroid_view_GestureDetector_OnDoubleTapListener_Handler")]
		public virtual unsafe void SetOnDoubleTapListener (global::Android.Views.GestureDetector.IOnDoubleTapListener? onDoubleTapListener)
		{
			const string __id = "setOnDoubleTapListener.(Landroid/view/GestureDetector$OnDoubleTapListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null; any other listener must be a
				// Java.Lang.Object, or the cast to reach its Handle throws.
				__args [0] = new JniArgumentValue (onDoubleTapListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onDoubleTapListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received it.
				GC.KeepAlive (onDoubleTapListener);
			}
		}

		/// <summary>
		/// Cached delegate for setRotationBy calls from Java.
		/// </summary>
		static Delegate cb_setRotationBy_F;
#pragma warning disable 0169
		static Delegate GetSetRotationBy_FHandler ()
		{
			if (cb_setRotationBy_F == null)
				cb_setRotationBy_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRotationBy_F);
			return cb_setRotationBy_F;
		}

		/// <summary>
		/// Forwards the degree value to SetRotationBy so a managed override receives it.
		/// </summary>
		static void n_SetRotationBy_F (IntPtr jnienv, IntPtr native__this, float rotationDegree)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotationBy (rotationDegree);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setRotationBy' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRotationBy", "(F)V", "GetSetRotationBy_FHandler")]
		public virtual unsafe void SetRotationBy (float rotationDegree)
		{
			// rotationDegree goes to Java setRotationBy unchanged; nothing here normalises it to a
			// range.
			const string __id = "setRotationBy.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotationDegree);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// setRotationTo uses the same float-to-void wiring as setRotationBy but targets a
		/// different Java method.
		/// </summary>
		static Delegate cb_setRotationTo_F;
#pragma warning disable 0169
		static Delegate GetSetRotationTo_FHandler ()
		{
			if (cb_setRotationTo_F == null)
				cb_setRotationTo_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRotationTo_F);
			return cb_setRotationTo_F;
		}

		static void n_SetRotationTo_F (IntPtr jnienv, IntPtr native__this, float rotationDegree)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotationTo (rotationDegree);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setRotationTo' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRotationTo", "(F)V", "GetSetRotationTo_FHandler")]
		public virtual unsafe void SetRotationTo (float rotationDegree)
		{
			// The id differs from SetRotationBy's only in the method name; the (F)V signature is
			// shared.
			const string __id = "setRotationTo.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotationDegree);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setZoomTransitionDuration.
		/// </summary>
		static Delegate cb_setZoomTransitionDuration_I;
#pragma warning disable 0169
		static Delegate GetSetZoomTransitionDuration_IHandler ()
		{
			if (cb_setZoomTransitionDuration_I == null)
				cb_setZoomTransitionDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetZoomTransitionDuration_I);
			return cb_setZoomTransitionDuration_I;
		}

		static void n_SetZoomTransitionDuration_I (IntPtr jnienv, IntPtr native__this, int milliseconds)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomTransitionDuration (milliseconds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setZoomTransitionDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZoomTransitionDuration", "(I)V", "GetSetZoomTransitionDuration_IHandler")]
		public virtual unsafe void SetZoomTransitionDuration (int milliseconds)
		{
			// milliseconds is sent as a Java int as given; zero or negative values are not
			// filtered here.
			const string __id = "setZoomTransitionDuration.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (milliseconds);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setZoomable.
		/// </summary>
		static Delegate cb_setZoomable_Z;
#pragma warning disable 0169
		static Delegate GetSetZoomable_ZHandler ()
		{
			if (cb_setZoomable_Z == null)
				cb_setZoomable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetZoomable_Z);
			return cb_setZoomable_Z;
		}

		static void n_SetZoomable_Z (IntPtr jnienv, IntPtr native__this, bool zoomable)
		{
			global::Com.Dynamsoft.Dce.View.ZoomView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.View.ZoomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomable (zoomable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce.view']/class[@name='ZoomView']/method[@name='setZoomable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setZoomable", "(Z)V", "GetSetZoomable_ZHandler")]
		public virtual unsafe void SetZoomable (bool zoomable)
		{
			// Passes the flag to Java setZoomable(boolean); the C# side keeps no copy of it.
			const string __id = "setZoomable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zoomable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Single peer table for the class, binding the Java class name to the managed type and
		/// caching method IDs under the __id keys above; every wrapper member depends on it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/view/ZoomView", typeof (ZoomView));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object machinery use this class's table instead of its
			// parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name ZoomView as the declaring class, which the
			// runtime compares with the object's actual type to choose virtual or non-virtual
			// calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type registered in _members.
			get { return _members.ManagedPeerType; }
		}

	}
}
