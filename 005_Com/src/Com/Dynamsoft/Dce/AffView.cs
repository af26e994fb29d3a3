/*
 * Exposes a Java view class, a FrameLayout subclass, to managed code through JNI, and lets Java
 * call back into managed overrides. Managed properties and methods build a "name.signature" key
 * and forward the call through the shared static _members table to the Java object. Each static
 * n_* method does the reverse: Java calls it, and it finds the managed peer and runs the virtual
 * member. Each Get*Handler hands out that callback, and the Register attributes point to these
 * handlers by name. The edit listener comes in three parts: an invoker wraps Java implementations
 * of the listener, an implementor lets managed event handlers act as a Java listener, and the
 * DrawingItemEdit event creates one implementor lazily, tracks it through a weak reference, and
 * registers it with SetDrawingItemEditListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/AffView", DoNotGenerateAcw=true)]
	public class AffView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// One table per class, shared by all instances, keyed by the JNI class name; it resolves
		/// the Java class and caches method IDs looked up by the "name.signature" strings used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/AffView", typeof (AffView));

		/// <summary>
		/// The `new` modifier hides the base FrameLayout member, so references to class_ref in this
		/// type resolve to this Java class and not to the base view's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the base Java.Lang.Object helpers resolve members
		/// against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports this level's Java class and managed type to
		/// the Java.Lang.Object dispatch logic, so each level of the hierarchy identifies its own
		/// peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java instance that already exists; transfer says
		/// whether the wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected AffView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/constructor[@name='AffView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AffView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, for example when Java created
			// the object and the runtime is activating its managed peer, so no second Java
			// instance is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; a null context is passed as IntPtr.Zero, which
				// Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass construct its own Java counterpart
				// rather than a plain instance of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// callbacks that Java makes during construction can already find this managed
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle went into the argument array, so this keeps context and its
				// Java reference alive until the JNI call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/constructor[@name='AffView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AffView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: an existing peer means Java already
			// built the object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; it then reaches the Java constructor as a null AttributeSet.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments were passed only as raw handles, so both are kept alive across
				// the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The delegate is created once and kept in a static field, so native code never calls
		/// through a delegate the garbage collector has reclaimed.
		/// </summary>
		static Delegate cb_getImageMatrix;
#pragma warning disable 0169
		/// <summary>
		/// The ImageMatrix getter's Register attribute names this method; the runtime asks it for
		/// the callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetImageMatrixHandler ()
		{
			if (cb_getImageMatrix == null)
				cb_getImageMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageMatrix);
			return cb_getImageMatrix;
		}

		/// <summary>
		/// Java calls this to reach the managed getter: it looks up the peer without taking
		/// ownership of the borrowed reference, reads the virtual property so an override runs, and
		/// returns a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetImageMatrix (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImageMatrix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/field[@name='imageMatrix']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='getImageMatrix' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Matrix ImageMatrix {
			[Register ("getImageMatrix", "()Landroid/graphics/Matrix;", "GetGetImageMatrixHandler")]
			get {
				const string __id = "getImageMatrix.()Landroid/graphics/Matrix;";
				// For a managed subclass, the Java.Interop helper calls the Java method
				// non-virtually, so a base call from an override reaches the Java code instead of
				// looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// it over; a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOriginalImage;
#pragma warning disable 0169
		/// <summary>
		/// Lazy, cached callback for Java calls to getOriginalImage made on a managed subclass.
		/// </summary>
		static Delegate GetGetOriginalImageHandler ()
		{
			if (cb_getOriginalImage == null)
				cb_getOriginalImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalImage);
			return cb_getOriginalImage;
		}

		/// <summary>
		/// Reads the possibly overridden managed property and returns a local reference for Java.
		/// </summary>
		static IntPtr n_GetOriginalImage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OriginalImage);
		}

		static Delegate cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_;
#pragma warning disable 0169
		static Delegate GetSetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		/// <summary>
		/// Java calls this when it invokes setOriginalImage on a managed subclass; a null Java
		/// image arrives as a null ImageData and goes straight into the virtual setter.
		/// </summary>
		static void n_SetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			global::Com.Dynamsoft.Dce.AffView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			__this.OriginalImage = imageData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/field[@name='originalImage']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='getOriginalImage' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='setOriginalImage' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? OriginalImage {
			// The getter and setter map to separate Java methods, each with its own handler for
			// overrides.
			[Register ("getOriginalImage", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetOriginalImageHandler")]
			get {
				const string __id = "getOriginalImage.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// This setter takes ImageData; the SetOriginalImage method further down is a distinct
			// Java overload that takes a Bitmap, and Java tells the two apart by signature.
			[Register ("setOriginalImage", "(Lcom/dynamsoft/core/basic_structures/ImageData;)V", "GetSetOriginalImage_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
			set {
				const string __id = "setOriginalImage.(Lcom/dynamsoft/core/basic_structures/ImageData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a Java null argument.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until Java has finished with its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for Java calls to getSelectedDrawingItem made on managed subclasses.
		/// </summary>
		static Delegate cb_getSelectedDrawingItem;
#pragma warning disable 0169
		static Delegate GetGetSelectedDrawingItemHandler ()
		{
			if (cb_getSelectedDrawingItem == null)
				cb_getSelectedDrawingItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedDrawingItem);
			return cb_getSelectedDrawingItem;
		}

		static IntPtr n_GetSelectedDrawingItem (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer from the borrowed reference and returns the virtual property's
			// result as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SelectedDrawingItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='getSelectedDrawingItem' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingItem SelectedDrawingItem {
			[Register ("getSelectedDrawingItem", "()Lcom/dynamsoft/dce/DrawingItem;", "GetGetSelectedDrawingItemHandler")]
			get {
				// The property has only a getter, so managed code can read the selection through
				// this wrapper but cannot set it.
				const string __id = "getSelectedDrawingItem.()Lcom/dynamsoft/dce/DrawingItem;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_createDrawingLayer;
#pragma warning disable 0169
		/// <summary>
		/// Cached callback that lets a managed override of CreateDrawingLayer answer Java calls.
		/// </summary>
		static Delegate GetCreateDrawingLayerHandler ()
		{
			if (cb_createDrawingLayer == null)
				cb_createDrawingLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDrawingLayer);
			return cb_createDrawingLayer;
		}

		static IntPtr n_CreateDrawingLayer (IntPtr jnienv, IntPtr native__this)
		{
			// The managed result goes back to Java as a local reference that the JNI frame owns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateDrawingLayer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='createDrawingLayer' and count(parameter)=0]"
		[Register ("createDrawingLayer", "()Lcom/dynamsoft/dce/DrawingLayer;", "GetCreateDrawingLayerHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingLayer CreateDrawingLayer ()
		{
			const string __id = "createDrawingLayer.()Lcom/dynamsoft/dce/DrawingLayer;";
			// Each call goes to the Java createDrawingLayer; this wrapper keeps no layer of its
			// own.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingLayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDrawingLayer_I;
#pragma warning disable 0169
		/// <summary>
		/// Cached callback for the int-taking getDrawingLayer.
		/// </summary>
		static Delegate GetGetDrawingLayer_IHandler ()
		{
			if (cb_getDrawingLayer_I == null)
				cb_getDrawingLayer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDrawingLayer_I);
			return cb_getDrawingLayer_I;
		}

		/// <summary>
		/// The int id comes from Java as a plain value and goes unchanged into the virtual method.
		/// </summary>
		static IntPtr n_GetDrawingLayer_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDrawingLayer (id));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='getDrawingLayer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDrawingLayer", "(I)Lcom/dynamsoft/dce/DrawingLayer;", "GetGetDrawingLayer_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Dce.DrawingLayer GetDrawingLayer (int id)
		{
			const string __id = "getDrawingLayer.(I)Lcom/dynamsoft/dce/DrawingLayer;";
			// A primitive argument needs no KeepAlive, since no object handle is involved.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The id is not checked here; its meaning and valid range are decided by the Java
			// method.
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Whatever the Java method returns, including null, is wrapped and returned as is.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingLayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_;
#pragma warning disable 0169
		static Delegate GetSetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_Handler ()
		{
			// Cached callback used when a managed subclass overrides SetDrawingItemEditListener.
			if (cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_ == null)
				cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_);
			return cb_setDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_;
		}

		static void n_SetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Dynamsoft.Dce.AffView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a borrowed reference; GetObject yields its managed peer, an
			// invoker wrapper, or null.
			global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener? listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawingItemEditListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='setDrawingItemEditListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.AffView.DrawingItemEditListener']]"
		[Register ("setDrawingItemEditListener", "(Lcom/dynamsoft/dce/AffView$DrawingItemEditListener;)V", "GetSetDrawingItemEditListener_Lcom_dynamsoft_dce_AffView_DrawingItemEditListener_Handler")]
		public virtual unsafe void SetDrawingItemEditListener (global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener? listener)
		{
			const string __id = "setDrawingItemEditListener.(Lcom/dynamsoft/dce/AffView$DrawingItemEditListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as Java null; the event's remove accessor relies on
				// this to unregister.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener and its Java peer alive until the call has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Points to the one implementor that all DrawingItemEdit subscribers share; EventHelper
		/// reuses it while the target is still alive, so adding handlers does not register a new
		/// Java listener each time.
		/// </summary>
		WeakReference? weak_implementor_SetDrawingItemEditListener;
		public event EventHandler<global::Com.Dynamsoft.Dce.AffView.DrawingItemEditEventArgs>? DrawingItemEdit {
			// EventHelper reuses the live implementor if there is one; otherwise it builds a new
			// one through the factory below and registers it with SetDrawingItemEditListener, then
			// appends value to its Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener, global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor> (
						ref weak_implementor_SetDrawingItemEditListener,
						__CreateIDrawingItemEditListenerImplementor,
						SetDrawingItemEditListener,
						__h => __h.Handler += value);
			}
			// EventHelper removes value from the implementor's Handler, and once __IsEmpty reports
			// no handlers left it calls SetDrawingItemEditListener(null). Example: after two
			// handlers are added, removing the first leaves the Java listener in place, and
			// removing the second clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener, global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor> (
						ref weak_implementor_SetDrawingItemEditListener,
						global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListenerImplementor.__IsEmpty,
						__v => SetDrawingItemEditListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as the sender, so event handlers receive the view and not the
		/// implementor.
		/// </summary>
		AffView.IDrawingItemEditListenerImplementor __CreateIDrawingItemEditListenerImplementor ()
		{
			return new AffView.IDrawingItemEditListenerImplementor (this);
		}

		static Delegate cb_setOriginalImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Cached callback for the Bitmap overload of setOriginalImage.
		/// </summary>
		static Delegate GetSetOriginalImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setOriginalImage_Landroid_graphics_Bitmap_ == null)
				cb_setOriginalImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginalImage_Landroid_graphics_Bitmap_);
			return cb_setOriginalImage_Landroid_graphics_Bitmap_;
		}

		static void n_SetOriginalImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapImage)
		{
			global::Com.Dynamsoft.Dce.AffView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java bitmap arrives as null; the `!` only tells the nullable checker
			// otherwise and changes nothing at run time.
			global::Android.Graphics.Bitmap? bitmapImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmapImage, JniHandleOwnership.DoNotTransfer);
			__this.SetOriginalImage (bitmapImage!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='AffView']/method[@name='setOriginalImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setOriginalImage", "(Landroid/graphics/Bitmap;)V", "GetSetOriginalImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetOriginalImage (global::Android.Graphics.Bitmap bitmapImage)
		{
			const string __id = "setOriginalImage.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is sent as Java null.
				__args [0] = new JniArgumentValue ((bitmapImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapImage).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bitmapImage);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener but has no managed peer, so managed
		/// code can call OnEdited on it; the Register attribute on the interface names this type
		/// for that role.
		/// </summary>
		[global::Android.Runtime.Register ("com/dynamsoft/dce/AffView$DrawingItemEditListener", DoNotGenerateAcw=true)]
		internal class IDrawingItemEditListenerInvoker : global::Java.Lang.Object, IDrawingItemEditListener {
			/// <summary>
			/// Member table keyed by the listener interface's JNI name, used to check that a handle
			/// really implements it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dce/AffView$DrawingItemEditListener", typeof (IDrawingItemEditListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete runtime class of the wrapped object, held in class_ref,
				// rather than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's actual Java class; this invoker owns it
			/// and frees it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as the interface, reusing an existing peer when one is
			/// registered.
			/// </summary>
			public static global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// This runs before the base constructor, so a handle that is not an instance of
				// the listener interface throws InvalidCastException, naming its Java class,
				// before any wrapper is made.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dynamsoft.dce.AffView.DrawingItemEditListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting only a non-zero reference and then zeroing it makes a second Dispose
				// harmless.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDrawingItemEditListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A global reference stays valid across calls and threads, so later method-ID
				// lookups can use it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is freed at once so repeated construction does not fill the
				// local reference table.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onEdited_Lcom_dynamsoft_dce_DrawingItem_;
#pragma warning disable 0169
			/// <summary>
			/// Cached callback through which Java reaches a managed class that implements the
			/// listener interface.
			/// </summary>
			static Delegate GetOnEdited_Lcom_dynamsoft_dce_DrawingItem_Handler ()
			{
				if (cb_onEdited_Lcom_dynamsoft_dce_DrawingItem_ == null)
					cb_onEdited_Lcom_dynamsoft_dce_DrawingItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEdited_Lcom_dynamsoft_dce_DrawingItem_);
				return cb_onEdited_Lcom_dynamsoft_dce_DrawingItem_;
			}

			static void n_OnEdited_Lcom_dynamsoft_dce_DrawingItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The `!` only asserts non-null to the compiler; the lookup finds the managed
				// implementation for the Java listener object.
				global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.AffView.IDrawingItemEditListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dynamsoft.Dce.DrawingItem p0 = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.DrawingItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Interface dispatch runs the managed OnEdited of whatever class implements the
				// listener.
				__this.OnEdited (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker, looked up lazily against this object's concrete class.
			/// </summary>
			IntPtr id_onEdited_Lcom_dynamsoft_dce_DrawingItem_;
			public unsafe void OnEdited (global::Com.Dynamsoft.Dce.DrawingItem p0)
			{
				// The first call resolves the ID; later calls reuse it, since a method ID stays
				// valid while its class is loaded, and class_ref keeps the class loaded.
				if (id_onEdited_Lcom_dynamsoft_dce_DrawingItem_ == IntPtr.Zero)
					id_onEdited_Lcom_dynamsoft_dce_DrawingItem_ = JNIEnv.GetMethodID (class_ref, "onEdited", "(Lcom/dynamsoft/dce/DrawingItem;)V");
				JValue* __args = stackalloc JValue [1];
				// A null item is passed to Java as null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// A virtual JNI call, so the Java object's own onEdited implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEdited_Lcom_dynamsoft_dce_DrawingItem_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='AffView.DrawingItemEditListener']"
		[Register ("com/dynamsoft/dce/AffView$DrawingItemEditListener", "", "Com.Dynamsoft.Dce.AffView/IDrawingItemEditListenerInvoker")]
		public interface IDrawingItemEditListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/interface[@name='AffView.DrawingItemEditListener']/method[@name='onEdited' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.dce.DrawingItem']]"
			[Register ("onEdited", "(Lcom/dynamsoft/dce/DrawingItem;)V", "GetOnEdited_Lcom_dynamsoft_dce_DrawingItem_Handler:Com.Dynamsoft.Dce.AffView/IDrawingItemEditListenerInvoker, Dynamsoft.CameraEnhancer.Android")]
			void OnEdited (global::Com.Dynamsoft.Dce.DrawingItem p0);
		}

		/// <summary>
		/// Carries the edited item to DrawingItemEdit handlers; it is set once in the constructor
		/// and exposed read-only as P0.
		/// </summary>
		public class DrawingItemEditEventArgs : global::System.EventArgs
		{
			public DrawingItemEditEventArgs (global::Com.Dynamsoft.Dce.DrawingItem p0)
			{
				this.p0 = p0;
			}

			global::Com.Dynamsoft.Dce.DrawingItem p0;
			public global::Com.Dynamsoft.Dce.DrawingItem P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A managed object with a Java counterpart, registered under the Java class name shown,
		/// that implements the listener; Java calls its OnEdited, and it raises the managed
		/// Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dynamsoft/dce/AffView_DrawingItemEditListenerImplementor")]
		internal sealed class IDrawingItemEditListenerImplementor : global::Java.Lang.Object, IDrawingItemEditListener {

			/// <summary>
			/// The sender passed to every handler; the factory above sets it to the owning view.
			/// </summary>
			object sender;

			public IDrawingItemEditListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dynamsoft/dce/AffView_DrawingItemEditListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the handle is set, so the Java object is
				// already tied to this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// The multicast delegate that EventHelper appends to and removes from; when it is
			/// null, __IsEmpty reports true.
			/// </summary>
			public EventHandler<global::Com.Dynamsoft.Dce.AffView.DrawingItemEditEventArgs>? Handler;
#pragma warning restore 0649

			public void OnEdited (global::Com.Dynamsoft.Dce.DrawingItem p0)
			{
				// Copying to a local first means a handler removed on another thread cannot make
				// the delegate null between the check and the call.
				EventHandler<global::Com.Dynamsoft.Dce.AffView.DrawingItemEditEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Dynamsoft.Dce.AffView.DrawingItemEditEventArgs (p0));
			}

			/// <summary>
			/// The remove accessor calls this to decide when to unregister the Java listener; it
			/// depends only on whether any handlers remain.
			/// </summary>
			internal static bool __IsEmpty (IDrawingItemEditListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
