/*
 * Wraps a Java capture-router class so managed code can construct it, call its methods and receive
 * its callbacks through JNI. Each public member packs its arguments into a stack-allocated
 * JniArgumentValue array, turning managed strings, byte arrays and peer objects into JNI
 * references. It then invokes the Java method through the shared _members cache, keyed by an __id
 * string of method name plus JNI signature, and wraps the returned reference in a managed peer.
 * For calls coming from Java, each Register attribute names a static getter that lazily builds a
 * delegate to an n_ method, which finds the managed instance and calls its virtual member so a
 * subclass override runs. Two events sit on top of the listener add and remove methods and route
 * Java state callbacks into managed EventHandler delegates through one weakly held implementor per
 * event.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CaptureVisionRouter", DoNotGenerateAcw=true)]
	public class CaptureVisionRouter : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer-type reference that _members
		/// resolved from the class name. Callers get the same handle each time and must not delete
		/// it, because _members owns the reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this type's own member cache. Without this
		/// override, inherited members would look up method IDs against the base class instead of
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against to tell whether an instance is exactly
		/// this bound type or a managed subclass. It comes from the same _members reference as
		/// class_ref, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It reports the type _members was built with,
		/// which is CaptureVisionRouter and not the runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// from a Java method. The transfer value tells the base class whether to take over the
		/// given reference or leave ownership with the caller.
		/// </summary>
		protected CaptureVisionRouter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared cache for the whole class: it resolves the Java class by its JNI name once and
		/// then caches the method IDs that every member looks up by its __id string. It is static,
		/// so all instances and subclasses share one set of lookups.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/cvr/CaptureVisionRouter", typeof (CaptureVisionRouter));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/constructor[@name='CaptureVisionRouter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CaptureVisionRouter (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself constructs a managed subclass, the runtime attaches the handle
			// before this body runs. A nonzero Handle therefore means the Java object already
			// exists, and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally keeps the context argument reachable through the whole native call,
			// even if creation throws.
			try {
				// One slot for the single Context parameter of the (Landroid/content/Context;)V
				// constructor. stackalloc keeps the buffer off the managed heap, so nothing needs
				// freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null JNI reference (IntPtr.Zero) instead of
				// throwing here; whatever the Java constructor does with null then applies.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object without running its constructor yet. Passing GetType()
				// lets a managed subclass be created as its own Java type, not just as this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds the new Java object to this managed peer before the constructor runs.
				// TransferLocalRef hands ownership of the local reference to the peer, which then
				// manages its lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. This must come
				// after SetHandle, so any callback the constructor makes into an override can
				// already find this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context alive until the call has returned. Otherwise the
				// collector could finalize it while Java still uses its handle, since the raw
				// IntPtr alone does not root it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Each cb_ field caches one delegate that Java calls back into. It starts null, is filled
		/// by the matching Get...Handler method on first use and is reused after that.
		/// </summary>
		static Delegate cb_getBufferedItemsManager;

		static Delegate cb_getInput;

		static Delegate cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_;

		static Delegate cb_getIntermediateResultManager;

		static Delegate cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;

		static Delegate cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;

		static Delegate cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;

		static Delegate cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;

		static Delegate cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_;

		static Delegate cb_capture_arrayBLjava_lang_String_;

		static Delegate cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_;

		static Delegate cb_capture_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_getSimplifiedSettings_Ljava_lang_String_;

		static Delegate cb_initSettings_Ljava_lang_String_;

		static Delegate cb_initSettingsFromFile_Ljava_lang_String_;

		static Delegate cb_outputSettings_Ljava_lang_String_;

		static Delegate cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_pauseCapturing;

		static Delegate cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;

		static Delegate cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;

		static Delegate cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;

		static Delegate cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;

		static Delegate cb_resetSettings;

		static Delegate cb_resumeCapturing;

		static Delegate cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_;

		static Delegate cb_stopCapturing;

		static Delegate cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_;

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute below, when a managed
		/// subclass overrides the member and Java needs a native entry point. The delegate is
		/// created on the first request and stored in cb_getBufferedItemsManager.
		/// </summary>
		static Delegate GetGetBufferedItemsManagerHandler ()
		{
			if (cb_getBufferedItemsManager == null)
				cb_getBufferedItemsManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBufferedItemsManager);
			return cb_getBufferedItemsManager;
		}

		/// <summary>
		/// Entry point Java calls for getBufferedItemsManager on a managed subclass. DoNotTransfer
		/// means the incoming this reference still belongs to the JNI caller, so it is only looked
		/// up here, never freed.
		/// </summary>
		static IntPtr n_GetBufferedItemsManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property so an override runs, then returns a fresh local reference
			// that Java owns once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.BufferedItemsManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getBufferedItemsManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Cvr.BufferedItemsManager BufferedItemsManager {
			// Binds the getter to the Java method by name and signature, and names the handler
			// getter the runtime uses for overrides.
			[Register ("getBufferedItemsManager", "()Lcom/dynamsoft/cvr/BufferedItemsManager;", "GetGetBufferedItemsManagerHandler")]
			get {
				const string __id = "getBufferedItemsManager.()Lcom/dynamsoft/cvr/BufferedItemsManager;";
				// null in place of an argument array because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for getInput, following the same pattern as the
		/// other handler getters.
		/// </summary>
		static Delegate GetGetInputHandler ()
		{
			if (cb_getInput == null)
				cb_getInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInput);
			return cb_getInput;
		}

		/// <summary>
		/// Java-to-managed entry for getInput; it returns the managed Input value as a new local
		/// JNI reference.
		/// </summary>
		static IntPtr n_GetInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Input);
		}

		/// <summary>
		/// Handler getter for the setter side of Input. It uses a PPL_V marshaller: env, this, one
		/// object argument, no return value.
		/// </summary>
		static Delegate GetSetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_Handler ()
		{
			if (cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_ == null)
				cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_);
			return cb_setInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_;
		}

		/// <summary>
		/// Java-to-managed entry for setInput. It wraps both references without taking ownership
		/// and assigns through the virtual setter so an override sees the value.
		/// </summary>
		static void n_SetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageSourceAdapter)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native reference yields a null adapter, which is assigned through as is.
			global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter? imageSourceAdapter = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (native_imageSourceAdapter, JniHandleOwnership.DoNotTransfer);
			__this.Input = imageSourceAdapter;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getInput' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter? Input {
			// Getter wraps whatever adapter the Java side currently holds; it comes back null when
			// none is set.
			[Register ("getInput", "()Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;", "GetGetInputHandler")]
			get {
				const string __id = "getInput.()Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately under setInput, so Java overrides and managed
			// overrides of each direction are matched independently.
			[Register ("setInput", "(Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;)V", "GetSetInput_Lcom_dynamsoft_core_basic_structures_ImageSourceAdapter_Handler")]
			set {
				const string __id = "setInput.(Lcom/dynamsoft/core/basic_structures/ImageSourceAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference, which is how callers clear
					// the input from managed code.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the adapter reachable until the call returns, so its handle stays
					// valid throughout the Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getIntermediateResultManager; the delegate is built once and cached
		/// in cb_getIntermediateResultManager.
		/// </summary>
		static Delegate GetGetIntermediateResultManagerHandler ()
		{
			if (cb_getIntermediateResultManager == null)
				cb_getIntermediateResultManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntermediateResultManager);
			return cb_getIntermediateResultManager;
		}

		static IntPtr n_GetIntermediateResultManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property is read here so that a managed override decides what Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.IntermediateResultManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getIntermediateResultManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager IntermediateResultManager {
			[Register ("getIntermediateResultManager", "()Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultManager;", "GetGetIntermediateResultManagerHandler")]
			get {
				const string __id = "getIntermediateResultManager.()Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultManager;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for addCaptureStateListener, used when a subclass overrides
		/// AddCaptureStateListener.
		/// </summary>
		static Delegate GetAddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler ()
		{
			if (cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ == null)
				cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_);
			return cb_addCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;
		}

		/// <summary>
		/// Java-to-managed entry for addCaptureStateListener. The listener reference is wrapped as
		/// the managed interface before the virtual method is called.
		/// </summary>
		static void n_AddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.ICaptureStateListener? listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICaptureStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The CaptureState event's add accessor also reaches this method through EventHelper,
			// so an override here affects event registration too.
			__this.AddCaptureStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addCaptureStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CaptureStateListener']]"
		[Register ("addCaptureStateListener", "(Lcom/dynamsoft/cvr/CaptureStateListener;)V", "GetAddCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler")]
		public virtual unsafe void AddCaptureStateListener (global::Com.Dynamsoft.Cvr.ICaptureStateListener? listener)
		{
			// The __id string must match the Register signature exactly, because _members uses it
			// as the key for the cached method ID.
			const string __id = "addCaptureStateListener.(Lcom/dynamsoft/cvr/CaptureStateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to get its handle, so any listener
				// passed in must be a Java peer object.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener must stay alive until Java has stored its own reference to it.
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for addImageSourceStateListener; it follows the same lazy caching as the
		/// capture-state listener.
		/// </summary>
		static Delegate GetAddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler ()
		{
			if (cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ == null)
				cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_);
			return cb_addImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;
		}

		static void n_AddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.IImageSourceStateListener? listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.IImageSourceStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddImageSourceStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addImageSourceStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.ImageSourceStateListener']]"
		[Register ("addImageSourceStateListener", "(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V", "GetAddImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler")]
		public virtual unsafe void AddImageSourceStateListener (global::Com.Dynamsoft.Cvr.IImageSourceStateListener? listener)
		{
			// Registers an image-source state listener on the Java side. A null listener is passed
			// as a null reference, and the Java method decides how to treat it.
			const string __id = "addImageSourceStateListener.(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for addResultFilter, returning the cached delegate for the PPL_V callback
		/// shape.
		/// </summary>
		static Delegate GetAddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler ()
		{
			if (cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ == null)
				cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_);
			return cb_addResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;
		}

		static void n_AddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.ICapturedResultFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.AddResultFilter (filter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addResultFilter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultFilter']]"
		[Register ("addResultFilter", "(Lcom/dynamsoft/cvr/CapturedResultFilter;)V", "GetAddResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler")]
		public virtual unsafe void AddResultFilter (global::Com.Dynamsoft.Cvr.ICapturedResultFilter? filter)
		{
			// Adds a result filter on the Java object; the handle is passed directly, so the Java
			// side keeps the same filter object.
			const string __id = "addResultFilter.(Lcom/dynamsoft/cvr/CapturedResultFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (filter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for addResultReceiver; it is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetAddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler ()
		{
			if (cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ == null)
				cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_);
			return cb_addResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;
		}

		static void n_AddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capturedResultReceiver)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.ICapturedResultReceiver? capturedResultReceiver = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultReceiver> (native_capturedResultReceiver, JniHandleOwnership.DoNotTransfer);
			__this.AddResultReceiver (capturedResultReceiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='addResultReceiver' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultReceiver']]"
		[Register ("addResultReceiver", "(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V", "GetAddResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler")]
		public virtual unsafe void AddResultReceiver (global::Com.Dynamsoft.Cvr.ICapturedResultReceiver? capturedResultReceiver)
		{
			// Adds a captured-result receiver. The KeepAlive in finally covers the time before
			// Java holds its own reference to the receiver.
			const string __id = "addResultReceiver.(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (capturedResultReceiver == null ? IntPtr.Zero : ((global::Java.Lang.Object) capturedResultReceiver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (capturedResultReceiver);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the Bitmap overload of capture. All four capture overloads share the
		/// Java name capture, so each has its own field and getter distinguished by signature.
		/// </summary>
		static Delegate GetCapture_Landroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_Landroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_capture_Landroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for capture(Bitmap, String). It converts the Java string to a
		/// managed string, wraps the bitmap and returns the managed result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Capture_Landroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_templateName)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// A null Java string becomes a null managed string, which is then passed through to
			// the override.
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Capture (bitmap, templateName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='capture' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String']]"
		[Register ("capture", "(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_Landroid_graphics_Bitmap_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult Capture (global::Android.Graphics.Bitmap? bitmap, string? templateName)
		{
			// The JNI signature in __id selects this overload; a mismatch would resolve a
			// different or missing method.
			const string __id = "capture.(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// Creates a Java string that this method owns; a null templateName gives a null
			// reference.
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bitmap is passed by its existing handle; no pixel data is copied on the
				// managed side.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The CapturedResult peer takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference whether the call succeeded or threw. Local
				// references are limited per JNI frame, so leaking one per capture could exhaust
				// the table in a long-running loop.
				JNIEnv.DeleteLocalRef (native_templateName);
				// Keeps the bitmap alive until after the Java call, so its handle cannot be
				// released mid-capture.
				global::System.GC.KeepAlive (bitmap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the byte-array overload of capture, whose JNI signature begins with
		/// [B.
		/// </summary>
		static Delegate GetCapture_arrayBLjava_lang_String_Handler ()
		{
			if (cb_capture_arrayBLjava_lang_String_ == null)
				cb_capture_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_arrayBLjava_lang_String_);
			return cb_capture_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for capture(byte[], String). The Java array is copied into a
		/// managed byte[] before the override runs.
		/// </summary>
		static IntPtr n_Capture_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileBytes, IntPtr native_templateName)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy; a null Java array gives a null managed array.
			byte[]? fileBytes = (byte[]?) JNIEnv.GetArray (native_fileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			// The result handle is stored first so that the copy-back below happens before
			// returning.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Capture (fileBytes, templateName));
			// Copies any changes the override made to the bytes back into the Java array, so the
			// Java caller sees them. With a null array there is nothing to copy.
			if (fileBytes != null)
				JNIEnv.CopyArray (fileBytes, native_fileBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='capture' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("capture", "([BLjava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_arrayBLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult Capture (byte[]? fileBytes, string? templateName)
		{
			// Managed-to-Java call for capture(byte[], String). The bytes cross JNI as a new Java
			// array, not as a pinned view of the managed one.
			const string __id = "capture.([BLjava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// Copies fileBytes into a new Java byte array. For example, a 1,024-byte file produces
			// a 1,024-element Java array that this method must delete afterwards.
			var native_fileBytes = JNIEnv.NewArray (fileBytes);
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fileBytes);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null array produced a Java array to sync and release, so the null
				// case skips both steps.
				if (fileBytes != null) {
					// Copies the Java array back into fileBytes, so any change the Java method
					// made to the buffer shows up in the caller's managed array.
					JNIEnv.CopyArray (native_fileBytes, fileBytes);
					JNIEnv.DeleteLocalRef (native_fileBytes);
				}
				// The template string is released separately because it exists even when fileBytes
				// is null.
				JNIEnv.DeleteLocalRef (native_templateName);
				global::System.GC.KeepAlive (fileBytes);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the ImageData overload of capture.
		/// </summary>
		static Delegate GetCapture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Handler ()
		{
			if (cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ == null)
				cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_);
			return cb_capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for capture(ImageData, String); it wraps the image data without
		/// taking ownership of the reference.
		/// </summary>
		static IntPtr n_Capture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData, IntPtr native_templateName)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Capture (imageData, templateName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='capture' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData'] and parameter[2][@type='java.lang.String']]"
		[Register ("capture", "(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_Lcom_dynamsoft_core_basic_structures_ImageData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult Capture (global::Com.Dynamsoft.Core.Basic_structures.ImageData? imageData, string? templateName)
		{
			// Passes an ImageData peer by handle together with a template name, and returns the
			// Java result wrapped as CapturedResult.
			const string __id = "capture.(Lcom/dynamsoft/core/basic_structures/ImageData;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null imageData becomes a null reference, and the Java method decides how to
				// handle it.
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				global::System.GC.KeepAlive (imageData);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the overload that takes two strings, a file path and a template name.
		/// </summary>
		static Delegate GetCapture_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_capture_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_capture_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Capture_Ljava_lang_String_Ljava_lang_String_);
			return cb_capture_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry that converts both Java strings to managed strings and calls the
		/// virtual Capture.
		/// </summary>
		static IntPtr n_Capture_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, IntPtr native_templateName)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Capture (filePath, templateName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='capture' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("capture", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;", "GetCapture_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.CapturedResult Capture (string? filePath, string? templateName)
		{
			// This overload passes only strings, so there is no managed peer to keep alive and the
			// finally block just frees the two references.
			const string __id = "capture.(Ljava/lang/String;Ljava/lang/String;)Lcom/dynamsoft/cvr/CapturedResult;";
			// Both strings are created before the try block. If creating the second one threw, the
			// first would not reach the finally, since it is outside that block.
			var native_filePath = JNIEnv.NewString (filePath);
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both local string references after the call; the order of the two
				// deletes does not matter.
				JNIEnv.DeleteLocalRef (native_filePath);
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getSimplifiedSettings, which returns an object, hence the PPL_L
		/// marshaller shape.
		/// </summary>
		static Delegate GetGetSimplifiedSettings_Ljava_lang_String_Handler ()
		{
			if (cb_getSimplifiedSettings_Ljava_lang_String_ == null)
				cb_getSimplifiedSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSimplifiedSettings_Ljava_lang_String_);
			return cb_getSimplifiedSettings_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry that calls the virtual GetSimplifiedSettings with a managed
		/// template name and returns the result as a local reference.
		/// </summary>
		static IntPtr n_GetSimplifiedSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSimplifiedSettings (templateName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='getSimplifiedSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSimplifiedSettings", "(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;", "GetGetSimplifiedSettings_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings GetSimplifiedSettings (string? templateName)
		{
			// Fetches a settings object for one template name from the Java side.
			const string __id = "getSimplifiedSettings.(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;";
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned settings peer owns the local reference; a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for initSettings, a void method with one string argument.
		/// </summary>
		static Delegate GetInitSettings_Ljava_lang_String_Handler ()
		{
			if (cb_initSettings_Ljava_lang_String_ == null)
				cb_initSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitSettings_Ljava_lang_String_);
			return cb_initSettings_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for initSettings; it converts the content string and forwards it
		/// to the virtual method.
		/// </summary>
		static void n_InitSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.InitSettings (content);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='initSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initSettings", "(Ljava/lang/String;)V", "GetInitSettings_Ljava_lang_String_Handler")]
		public virtual unsafe void InitSettings (string? content)
		{
			// Sends settings content as a single Java string. Only the string reference is
			// released here; how the content is read is up to the Java method.
			const string __id = "initSettings.(Ljava/lang/String;)V";
			var native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for initSettingsFromFile.
		/// </summary>
		static Delegate GetInitSettingsFromFile_Ljava_lang_String_Handler ()
		{
			if (cb_initSettingsFromFile_Ljava_lang_String_ == null)
				cb_initSettingsFromFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitSettingsFromFile_Ljava_lang_String_);
			return cb_initSettingsFromFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry; the file argument arrives as a Java string and is passed on as a
		/// managed string.
		/// </summary>
		static void n_InitSettingsFromFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? file = JNIEnv.GetString (native_file, JniHandleOwnership.DoNotTransfer);
			__this.InitSettingsFromFile (file);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='initSettingsFromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initSettingsFromFile", "(Ljava/lang/String;)V", "GetInitSettingsFromFile_Ljava_lang_String_Handler")]
		public virtual unsafe void InitSettingsFromFile (string? file)
		{
			// Same call path as InitSettings, except the single string is sent to
			// initSettingsFromFile.
			const string __id = "initSettingsFromFile.(Ljava/lang/String;)V";
			var native_file = JNIEnv.NewString (file);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_file);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for outputSettings, which returns a string, hence the L return in the
		/// marshaller type.
		/// </summary>
		static Delegate GetOutputSettings_Ljava_lang_String_Handler ()
		{
			if (cb_outputSettings_Ljava_lang_String_ == null)
				cb_outputSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OutputSettings_Ljava_lang_String_);
			return cb_outputSettings_Ljava_lang_String_;
		}

		static IntPtr n_OutputSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			// A string return is handed back to Java with NewString, not ToLocalJniHandle, because
			// the managed value is a .NET string and not a Java peer.
			return JNIEnv.NewString (__this.OutputSettings (templateName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='outputSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("outputSettings", "(Ljava/lang/String;)Ljava/lang/String;", "GetOutputSettings_Ljava_lang_String_Handler")]
		public virtual unsafe string? OutputSettings (string? templateName)
		{
			// Asks the Java object for the settings of one template as a string.
			const string __id = "outputSettings.(Ljava/lang/String;)Ljava/lang/String;";
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a managed string and frees its local
				// reference through TransferLocalRef; a null reference gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for outputSettingsToFile, a void method with two string arguments.
		/// </summary>
		static Delegate GetOutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_outputSettingsToFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry; the arguments arrive in the order template name then file path
		/// and are forwarded in that order.
		/// </summary>
		static void n_OutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, IntPtr native_filePath)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			__this.OutputSettingsToFile (templateName, filePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='outputSettingsToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("outputSettingsToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOutputSettingsToFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OutputSettingsToFile (string? templateName, string? filePath)
		{
			// Argument order matters here: template name first, then file path, matching the
			// signature in __id.
			const string __id = "outputSettingsToFile.(Ljava/lang/String;Ljava/lang/String;)V";
			var native_templateName = JNIEnv.NewString (templateName);
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateName);
				__args [1] = new JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for pauseCapturing, which takes no arguments and returns nothing (PP_V).
		/// </summary>
		static Delegate GetPauseCapturingHandler ()
		{
			if (cb_pauseCapturing == null)
				cb_pauseCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseCapturing);
			return cb_pauseCapturing;
		}

		/// <summary>
		/// Java-to-managed entry that calls the virtual PauseCapturing on the managed peer.
		/// </summary>
		static void n_PauseCapturing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseCapturing ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='pauseCapturing' and count(parameter)=0]"
		[Register ("pauseCapturing", "()V", "GetPauseCapturingHandler")]
		public virtual unsafe void PauseCapturing ()
		{
			// No arguments and no references to release, so this body is just the lookup key and
			// the call.
			const string __id = "pauseCapturing.()V";
			// Any exception raised by the Java method surfaces from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for removeCaptureStateListener.
		/// </summary>
		static Delegate GetRemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler ()
		{
			if (cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ == null)
				cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_);
			return cb_removeCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_;
		}

		static void n_RemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.ICaptureStateListener? listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICaptureStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCaptureStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeCaptureStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CaptureStateListener']]"
		[Register ("removeCaptureStateListener", "(Lcom/dynamsoft/cvr/CaptureStateListener;)V", "GetRemoveCaptureStateListener_Lcom_dynamsoft_cvr_CaptureStateListener_Handler")]
		public virtual unsafe void RemoveCaptureStateListener (global::Com.Dynamsoft.Cvr.ICaptureStateListener? listener)
		{
			// Removes a listener by passing its Java handle. Java can only match it if the same
			// peer object was added before, so a new wrapper around a different object would not
			// be found.
			const string __id = "removeCaptureStateListener.(Lcom/dynamsoft/cvr/CaptureStateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for removeImageSourceStateListener.
		/// </summary>
		static Delegate GetRemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler ()
		{
			if (cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ == null)
				cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_);
			return cb_removeImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_;
		}

		static void n_RemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.IImageSourceStateListener? listener = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.IImageSourceStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveImageSourceStateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeImageSourceStateListener' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.ImageSourceStateListener']]"
		[Register ("removeImageSourceStateListener", "(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V", "GetRemoveImageSourceStateListener_Lcom_dynamsoft_cvr_ImageSourceStateListener_Handler")]
		public virtual unsafe void RemoveImageSourceStateListener (global::Com.Dynamsoft.Cvr.IImageSourceStateListener? listener)
		{
			// Image-source counterpart of RemoveCaptureStateListener; the ImageSourceState event's
			// remove accessor calls it once that event's last handler is gone.
			const string __id = "removeImageSourceStateListener.(Lcom/dynamsoft/cvr/ImageSourceStateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for removeResultFilter.
		/// </summary>
		static Delegate GetRemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler ()
		{
			if (cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ == null)
				cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_);
			return cb_removeResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_;
		}

		static void n_RemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.ICapturedResultFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.RemoveResultFilter (filter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeResultFilter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultFilter']]"
		[Register ("removeResultFilter", "(Lcom/dynamsoft/cvr/CapturedResultFilter;)V", "GetRemoveResultFilter_Lcom_dynamsoft_cvr_CapturedResultFilter_Handler")]
		public virtual unsafe void RemoveResultFilter (global::Com.Dynamsoft.Cvr.ICapturedResultFilter? filter)
		{
			// Removes a result filter by handle, mirroring AddResultFilter.
			const string __id = "removeResultFilter.(Lcom/dynamsoft/cvr/CapturedResultFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (filter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for removeResultReceiver.
		/// </summary>
		static Delegate GetRemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler ()
		{
			if (cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ == null)
				cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_);
			return cb_removeResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_;
		}

		static void n_RemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capturedResultReceiver)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dynamsoft.Cvr.ICapturedResultReceiver? capturedResultReceiver = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.ICapturedResultReceiver> (native_capturedResultReceiver, JniHandleOwnership.DoNotTransfer);
			__this.RemoveResultReceiver (capturedResultReceiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='removeResultReceiver' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.CapturedResultReceiver']]"
		[Register ("removeResultReceiver", "(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V", "GetRemoveResultReceiver_Lcom_dynamsoft_cvr_CapturedResultReceiver_Handler")]
		public virtual unsafe void RemoveResultReceiver (global::Com.Dynamsoft.Cvr.ICapturedResultReceiver? capturedResultReceiver)
		{
			// Removes a result receiver by handle, mirroring AddResultReceiver.
			const string __id = "removeResultReceiver.(Lcom/dynamsoft/cvr/CapturedResultReceiver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (capturedResultReceiver == null ? IntPtr.Zero : ((global::Java.Lang.Object) capturedResultReceiver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (capturedResultReceiver);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for resetSettings.
		/// </summary>
		static Delegate GetResetSettingsHandler ()
		{
			if (cb_resetSettings == null)
				cb_resetSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSettings);
			return cb_resetSettings;
		}

		/// <summary>
		/// Java-to-managed entry that forwards resetSettings to the virtual managed method.
		/// </summary>
		static void n_ResetSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetSettings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='resetSettings' and count(parameter)=0]"
		[Register ("resetSettings", "()V", "GetResetSettingsHandler")]
		public virtual unsafe void ResetSettings ()
		{
			// Parameterless void call; null stands for the empty argument list.
			const string __id = "resetSettings.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for resumeCapturing.
		/// </summary>
		static Delegate GetResumeCapturingHandler ()
		{
			if (cb_resumeCapturing == null)
				cb_resumeCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeCapturing);
			return cb_resumeCapturing;
		}

		static void n_ResumeCapturing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeCapturing ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='resumeCapturing' and count(parameter)=0]"
		[Register ("resumeCapturing", "()V", "GetResumeCapturingHandler")]
		public virtual unsafe void ResumeCapturing ()
		{
			// Parameterless call that Java pairs with pauseCapturing.
			const string __id = "resumeCapturing.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for startCapturing, which takes a string and a completion listener
		/// (PPLL_V).
		/// </summary>
		static Delegate GetStartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_Handler ()
		{
			if (cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_ == null)
				cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_);
			return cb_startCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for startCapturing; it converts the template name and wraps the
		/// completion listener before calling the virtual method.
		/// </summary>
		static void n_StartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, IntPtr native_completionHandler)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			// A null completion reference yields a null listener, passed through unchanged.
			global::Com.Dynamsoft.Core.Basic_structures.ICompletionListener? completionHandler = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ICompletionListener> (native_completionHandler, JniHandleOwnership.DoNotTransfer);
			__this.StartCapturing (templateName, completionHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='startCapturing' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dynamsoft.core.basic_structures.CompletionListener']]"
		[Register ("startCapturing", "(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/CompletionListener;)V", "GetStartCapturing_Ljava_lang_String_Lcom_dynamsoft_core_basic_structures_CompletionListener_Handler")]
		public virtual unsafe void StartCapturing (string? templateName, global::Com.Dynamsoft.Core.Basic_structures.ICompletionListener? completionHandler)
		{
			// Starts capturing with a named template and an optional completion listener. The
			// listener is handed to Java by handle and may be called after this method returns.
			const string __id = "startCapturing.(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/CompletionListener;)V";
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateName);
				// A null completionHandler is sent as a null reference, so starting without a
				// listener is passed through to the Java method as is.
				__args [1] = new JniArgumentValue (completionHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				global::System.GC.KeepAlive (completionHandler);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for stopCapturing.
		/// </summary>
		static Delegate GetStopCapturingHandler ()
		{
			if (cb_stopCapturing == null)
				cb_stopCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopCapturing);
			return cb_stopCapturing;
		}

		static void n_StopCapturing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopCapturing ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='stopCapturing' and count(parameter)=0]"
		[Register ("stopCapturing", "()V", "GetStopCapturingHandler")]
		public virtual unsafe void StopCapturing ()
		{
			// Parameterless void call to stopCapturing on the Java object.
			const string __id = "stopCapturing.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for updateSettings, which takes a template name and a settings object.
		/// </summary>
		static Delegate GetUpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_Handler ()
		{
			if (cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_ == null)
				cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_);
			return cb_updateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_;
		}

		/// <summary>
		/// Java-to-managed entry; it converts the string and wraps the settings peer before calling
		/// the virtual UpdateSettings.
		/// </summary>
		static void n_UpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateName, IntPtr native_settings)
		{
			global::Com.Dynamsoft.Cvr.CaptureVisionRouter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CaptureVisionRouter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? templateName = JNIEnv.GetString (native_templateName, JniHandleOwnership.DoNotTransfer);
			// The settings object is wrapped without ownership, so Java keeps its reference.
			global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings? settings = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSettings (templateName, settings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CaptureVisionRouter']/method[@name='updateSettings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dynamsoft.cvr.SimplifiedCaptureVisionSettings']]"
		[Register ("updateSettings", "(Ljava/lang/String;Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;)V", "GetUpdateSettings_Ljava_lang_String_Lcom_dynamsoft_cvr_SimplifiedCaptureVisionSettings_Handler")]
		public virtual unsafe void UpdateSettings (string? templateName, global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings? settings)
		{
			// Applies a settings object to a named template. A typical round trip reads it with
			// GetSimplifiedSettings, changes it, then passes it back here.
			const string __id = "updateSettings.(Ljava/lang/String;Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;)V";
			var native_templateName = JNIEnv.NewString (templateName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_templateName);
				// The settings peer is passed by handle, so Java receives the same object the
				// caller holds, not a copy.
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				global::System.GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Weak link to the one implementor object shared by every CaptureState handler. Being
		/// weak, this field alone does not keep the implementor alive; once it is collected, the
		/// next add creates and registers a new one.
		/// </summary>
		WeakReference? weak_implementor_AddCaptureStateListener;

		/// <summary>
		/// Exposes capture-state callbacks as a .NET event. Adding a handler registers a Java
		/// listener at most once per live implementor, and handlers are then chained onto that
		/// implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dynamsoft.Cvr.CaptureStateEventArgs> CaptureState {
			// If no live implementor exists, EventHelper creates one with the factory below,
			// passes it to AddCaptureStateListener and stores it in the weak field, then adds the
			// handler. Later adds reuse the same implementor, so Java sees a single listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Cvr.ICaptureStateListener, global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor> (
						ref weak_implementor_AddCaptureStateListener,
						__CreateICaptureStateListenerImplementor,
						AddCaptureStateListener,
						__h => __h.Handler += value);
			}
			// Removes the handler from the implementor. Once __IsEmpty reports no handlers left,
			// the implementor is unregistered through RemoveCaptureStateListener and the weak
			// field is cleared, so the next add registers again.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Cvr.ICaptureStateListener, global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor>(
						ref weak_implementor_AddCaptureStateListener,
						global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor.__IsEmpty,
						__v => RemoveCaptureStateListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by the event's add accessor; it passes this router to the implementor's
		/// constructor.
		/// </summary>
		private global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor __CreateICaptureStateListenerImplementor ()
		{
			return new global::Com.Dynamsoft.Cvr.ICaptureStateListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor shared by all ImageSourceState handlers, with the same
		/// lifetime rules as the capture-state field.
		/// </summary>
		WeakReference? weak_implementor_AddImageSourceStateListener;

		/// <summary>
		/// Exposes image-source state callbacks as a .NET event, built on
		/// AddImageSourceStateListener and RemoveImageSourceStateListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dynamsoft.Cvr.ImageSourceStateEventArgs> ImageSourceState {
			// The first add, or the first after the implementor was collected or unregistered,
			// creates and registers an implementor; later adds only chain the handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dynamsoft.Cvr.IImageSourceStateListener, global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor> (
						ref weak_implementor_AddImageSourceStateListener,
						__CreateIImageSourceStateListenerImplementor,
						AddImageSourceStateListener,
						__h => __h.Handler += value);
			}
			// Unregisters the Java listener only after the last handler has been removed, as
			// reported by __IsEmpty; until then Java keeps delivering callbacks to the remaining
			// handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dynamsoft.Cvr.IImageSourceStateListener, global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor>(
						ref weak_implementor_AddImageSourceStateListener,
						global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor.__IsEmpty,
						__v => RemoveImageSourceStateListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the image-source implementor; it passes this router to the implementor's
		/// constructor.
		/// </summary>
		private global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor __CreateIImageSourceStateListenerImplementor ()
		{
			return new global::Com.Dynamsoft.Cvr.IImageSourceStateListenerImplementor (this);
		}
	}
}
