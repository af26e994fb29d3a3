/*
 * Exposes the Java AffCanvas view, a FrameLayout, to .NET: each member packs its arguments into
 * JNI values and calls the Java method named by a "name.signature" key through the shared _members
 * table. Calls also run the other way: each static n_ method is an entry point Java reaches when a
 * managed subclass overrides the matching virtual member, and it recovers the managed peer from
 * the Java handle before calling that member. The DrawingItemEdit event sits on top of
 * SetDrawingItemEditListener, sharing one listener object among all added handlers and clearing it
 * when the last handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
namespace Com.Dynamsoft.Dce {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/AffCanvas", DoNotGenerateAcw=true)]
	public class AffCanvas : global::Android.Widget.FrameLayout {

		/// <summary>
		/// Binds the JNI class name to this managed type; every Java call below looks its method up
		/// here by key, so a key that does not match a method on the Java class cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/AffCanvas", typeof (AffCanvas));

		/// <summary>
		/// Raw handle of the Java class, taken from the same peer table; it hides the base layout's
		/// class_ref so code in this type sees its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java AffCanvas that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected AffCanvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, built on the first request by the handler method below and
		/// reused on every later one.
		/// </summary>
		static Delegate? cb_getSelectedDrawingItem;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SelectedDrawingItem; the runtime asks for it when a
		/// managed subclass is registered with Java, so Java calls to getSelectedDrawingItem reach
		/// n_GetSelectedDrawingItem.
		/// </summary>
		static Delegate GetGetSelectedDrawingItemHandler ()
		{
			if (cb_getSelectedDrawingItem == null)
				cb_getSelectedDrawingItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedDrawingItem);
			return cb_getSelectedDrawingItem;
		}

		static IntPtr n_GetSelectedDrawingItem (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller, so the wrapper must not
			// release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually, so a subclass override supplies the value, and hands
			// Java a new local reference to it.
			return JNIEnv.ToLocalJniHandle (__this.SelectedDrawingItem);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingItem? SelectedDrawingItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='getSelectedDrawingItem' and count(parameter)=0]"
			[Register ("getSelectedDrawingItem", "()Lcom/dynamsoft/dce/DrawingItem;", "GetGetSelectedDrawingItemHandler")]
			get {
				// Key into _members: the Java method name, a dot, then its JNI signature, here no
				// parameters and a DrawingItem result.
				const string __id = "getSelectedDrawingItem.()Lcom/dynamsoft/dce/DrawingItem;";

				// No arguments are passed; the Java method's result comes back as a local
				// reference in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release that local reference; a
				// null Java result comes back as null, hence the nullable type.
				return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.DrawingItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_resetSelectedItem_I;
#pragma warning disable 0169
		static Delegate GetResetSelectedItem_IHandler ()
		{
			if (cb_resetSelectedItem_I == null)
				cb_resetSelectedItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ResetSelectedItem_I);
			return cb_resetSelectedItem_I;
		}

		static void n_ResetSelectedItem_I (IntPtr jnienv, IntPtr native__this, int layerId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetSelectedItem (layerId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='resetSelectedItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("resetSelectedItem", "(I)V", "GetResetSelectedItem_IHandler")]
		public virtual unsafe void ResetSelectedItem (int layerId)
		{
			const string __id = "resetSelectedItem.(I)V";

			// One stack slot holds the layer id, passed to Java by value as an int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (layerId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_;
#pragma warning disable 0169
		static Delegate GetSetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_Handler ()
		{
			if (cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_ == null)
				cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_);
			return cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_;
		}

		static void n_SetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener arrives as a Java handle and is mapped back to its managed interface
			// before the virtual setter runs.
			var listener = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDrawingItemEditListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='setDrawingItemEditListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.AffView.DrawingItemEditListener']]"
		[Register ("setDrawingItemEditListener", "(Lcom/dynamsoft/dce/AffView$DrawingItemEditListener;)V", "GetSetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_Handler")]
		public virtual unsafe void SetDrawingItemEditListener (global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener? listener)
		{
			const string __id = "setDrawingItemEditListener.(Lcom/dynamsoft/dce/AffView$DrawingItemEditListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference; otherwise the object's Java
				// handle is passed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// stays valid while Java uses it.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_setImageMatrix_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetImageMatrix_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setImageMatrix_Landroid_graphics_Matrix_ == null)
				cb_setImageMatrix_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageMatrix_Landroid_graphics_Matrix_);
			return cb_setImageMatrix_Landroid_graphics_Matrix_;
		}

		static void n_SetImageMatrix_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageMatrix)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageMatrix = global::Java.Lang.Object.GetObject<Android.Graphics.Matrix> (native_imageMatrix, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageMatrix (imageMatrix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='setImageMatrix' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[Register ("setImageMatrix", "(Landroid/graphics/Matrix;)V", "GetSetImageMatrix_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void SetImageMatrix (global::Android.Graphics.Matrix? imageMatrix)
		{
			const string __id = "setImageMatrix.(Landroid/graphics/Matrix;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (imageMatrix == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageMatrix).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same reachability rule as the listener setter: the matrix must outlive the Java
				// call that reads its handle.
				GC.KeepAlive (imageMatrix);
			}
		}

		static Delegate? cb_setImageRectF_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetSetImageRectF_Landroid_graphics_RectF_Handler ()
		{
			if (cb_setImageRectF_Landroid_graphics_RectF_ == null)
				cb_setImageRectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageRectF_Landroid_graphics_RectF_);
			return cb_setImageRectF_Landroid_graphics_RectF_;
		}

		static void n_SetImageRectF_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRectF)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageRectF = global::Java.Lang.Object.GetObject<Android.Graphics.RectF> (native_imageRectF, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageRectF (imageRectF);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='setImageRectF' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("setImageRectF", "(Landroid/graphics/RectF;)V", "GetSetImageRectF_Landroid_graphics_RectF_Handler")]
		public virtual unsafe void SetImageRectF (global::Android.Graphics.RectF? imageRectF)
		{
			const string __id = "setImageRectF.(Landroid/graphics/RectF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (imageRectF == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageRectF).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The rectangle is kept reachable until Java has finished reading its handle.
				GC.KeepAlive (imageRectF);
			}
		}

		static Delegate? cb_updatePointers;
#pragma warning disable 0169
		static Delegate GetUpdatePointersHandler ()
		{
			if (cb_updatePointers == null)
				cb_updatePointers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdatePointers);
			return cb_updatePointers;
		}

		static void n_UpdatePointers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Dce.AffCanvas> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdatePointers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='updatePointers' and count(parameter)=0]"
		[Register ("updatePointers", "()V", "GetUpdatePointersHandler")]
		public virtual unsafe void UpdatePointers ()
		{
			const string __id = "updatePointers.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/constructor[@name='AffCanvas' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AffCanvas (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, as when Java built the
			// view and the runtime is attaching this managed peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Passes the runtime type, so for a managed subclass the Java object created is
				// that subclass's Java counterpart rather than a plain AffCanvas.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				// The handle is stored before FinishCreateInstance so that any callback into
				// overridden members during Java construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments must stay reachable until the Java constructor has read their
				// handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Weak reference to the single implementor object shared by every DrawingItemEdit handler;
		/// being weak, it does not by itself keep that object alive.
		/// </summary>
		WeakReference? weak_implementor_SetDrawingItemEditListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffCanvas']/method[@name='setDrawingItemEditListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.AffView.DrawingItemEditListener']]"
		public event EventHandler<global::Com.Dynamsoft.Dce.AffView.DrawingItemEditEventArgs> DrawingItemEdit {
			// Handlers added here and a listener passed to SetDrawingItemEditListener directly
			// both go through the same Java setter.
			add {
				// On the first handler, creates the implementor and registers it with Java through
				// SetDrawingItemEditListener; later handlers are only added to its Handler
				// delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener, global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor>(
						ref weak_implementor_SetDrawingItemEditListener,
						__CreateIDrawingItemEditListenerImplementor,
						SetDrawingItemEditListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler, and once the implementor has no handlers left, clears the
				// Java listener by passing null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener, global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor> (
						ref weak_implementor_SetDrawingItemEditListener,
						global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor.__IsEmpty,
						__v => SetDrawingItemEditListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper so the implementor is only built when the first handler is
		/// added; it receives this canvas.
		/// </summary>
		global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor __CreateIDrawingItemEditListenerImplementor ()
		{
			return new global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor (this);
		}
	}
}
