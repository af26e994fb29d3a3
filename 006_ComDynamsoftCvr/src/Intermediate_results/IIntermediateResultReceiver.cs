/*
 * Lets managed code and Java exchange intermediate-result callbacks for the Java interface named
 * in the Register attribute. Each Java method appears here as an interface member with a body that
 * forwards the call to Java through JNI. Each also has a static n_ entry point that Java calls to
 * reach a managed implementer. For every method the pieces work in a fixed chain: the Register
 * string names a Get...Handler method, which builds a delegate over the n_ method once and caches
 * it in a static field. The runtime registers that delegate as the JNI native method, and the n_
 * method wraps the raw handles and calls the interface member. Outgoing calls all go through the
 * one static _members table, keyed by a name-plus-signature string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr.Intermediate_results {

	/// <summary>
	/// The first argument is the JNI type name that this interface maps to. The third argument
	/// names the invoker type used to wrap a Java object that implements the interface but has no
	/// managed peer. Because the interface extends IJavaObject and IJavaPeerable, any implementer
	/// must be a Java peer, so a plain managed class cannot implement it without also deriving from
	/// a peer base.
	/// </summary>
	[Register ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", "", "Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiverInvoker")]
	public interface IIntermediateResultReceiver : IJavaObject, IJavaPeerable {

		/// <summary>
		/// A single static lookup table shared by every member body below. It resolves and caches
		/// JNI method IDs for the type named in the first argument, so each call only pays for the
		/// lookup the first time a given __id string is used.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", typeof (IIntermediateResultReceiver), true);

		/// <summary>
		/// Stays null until the runtime first asks for the getter's handler. Keeping the delegate
		/// in a static field holds it reachable for the life of the process. Without that, the
		/// garbage collector could collect a delegate whose native function pointer JNI still
		/// holds.
		/// </summary>
		private static Delegate? cb_getObservationParameters;

		/// <summary>
		/// The Register attribute on the ObservationParameters getter names this method as its
		/// connector, so its name must match that string exactly or registration fails. The null
		/// check means the delegate is built on first request and reused afterwards. The check is
		/// not locked, so two threads racing here may each build a delegate, and the later
		/// assignment wins.
		/// </summary>
		private static Delegate GetGetObservationParametersHandler ()
		{
			if (cb_getObservationParameters == null)
				cb_getObservationParameters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetObservationParameters));
			return cb_getObservationParameters;
		}

		/// <summary>
		/// Java enters here when it calls getObservationParameters on an object backed by a managed
		/// implementer. The method finds that managed object, reads its property, and hands the
		/// value back as a JNI handle.
		/// </summary>
		private static IntPtr n_GetObservationParameters (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver handle belongs to the JNI caller for the
			// duration of the call, so the wrapper must not take ownership or release it. The
			// null-forgiving operator assumes the lookup always finds a managed peer for a handle
			// that reached this native method.
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java needs a JNI reference, not a managed object, so the property value is turned
			// into a local reference that becomes the native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ObservationParameters);
		}

		/// <summary>
		/// This body runs when the implementing object does not supply its own getter, for example
		/// on an invoker that wraps a Java object. It asks Java for the value. A managed class that
		/// implements the property itself replaces this body, and n_GetObservationParameters then
		/// reaches that implementation.
		/// </summary>
		unsafe Com.Dynamsoft.Core.Intermediate_results.ObservationParameters? ObservationParameters {
			// The attribute holds three strings: the Java method name, its JNI signature (no
			// parameters, returning an ObservationParameters object), and the connector in the
			// form "method:type, assembly". The connector tells the runtime which static method
			// yields the native delegate.
			[Register ("getObservationParameters", "()Lcom/dynamsoft/core/intermediate_results/ObservationParameters;", "GetGetObservationParametersHandler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")] get {
				// The "name.signature" form is the key _members uses to find and cache the Java
				// method ID. If it drifts from the Java declaration, the lookup fails at run time
				// rather than at build time.
				const string __id = "getObservationParameters.()Lcom/dynamsoft/core/intermediate_results/ObservationParameters;";
				// The null argument pointer is passed because the Java getter takes no parameters.
				// The call dispatches virtually, so a Java subclass's override is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by Java to the wrapper, so
				// the caller does not delete it separately. When Java returns null, the handle is
				// zero and the property yields null.
				return global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ObservationParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the cached native delegate for onBinaryImageUnitReceived. Like every cb_ field
		/// here, it is static, so one delegate serves all implementing objects, and it stays
		/// reachable so JNI's copy of the function pointer remains valid.
		/// </summary>
		private static Delegate? cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// This is the connector named in the Register attribute on OnBinaryImageUnitReceived. The
		/// runtime calls it when registering native methods for a managed implementer. It creates
		/// the delegate on first call and returns the cached one afterwards.
		/// </summary>
		private static Delegate GetOnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java calls this when it invokes onBinaryImageUnitReceived on an object whose
		/// implementation lives in managed code. It rebuilds managed wrappers for the receiver and
		/// both arguments, then calls the interface member so the implementer's override runs.
		/// </summary>
		private static void n_OnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments use DoNotTransfer because their handles are JNI locals owned by the
			// caller. A zero handle, meaning Java passed null, gives a null wrapper, which matches
			// the nullable parameter types.
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.BinaryImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// If the managed implementer throws here, the exception crosses back toward Java
			// through the wrapping that JNINativeWrapper put around this method.
			__this.OnBinaryImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The connector half of this string must name GetOnBinaryImageUnitReceived..._Handler
		/// exactly, including every mangled segment. Renaming that method without updating this
		/// string leaves the Java callback with no registered native method.
		/// </summary>
		[Register ("onBinaryImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/BinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_BinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnBinaryImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.BinaryImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			// The key carries the full JNI signature: two object parameters and a V (void) return.
			// Keep it in step with the attribute on the line above.
			const string __id = "onBinaryImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/BinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			// The finally block runs even if the JNI call throws, so both arguments stay reachable
			// through the whole call on every path.
			try {
				// The argument block lives on the stack and is freed when the method returns, so
				// no heap allocation happens per callback. The block has two slots, one for each
				// Java parameter, in declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java sees as null. The cast to
				// Java.Lang.Object reads Handle, so a non-null argument that is not such an object
				// would throw an InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// The call dispatches virtually on the Java object behind this, using the method
				// ID cached under __id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handles were placed in the argument block, so nothing else keeps
				// the wrappers alive. Without these calls the garbage collector could finalize
				// unit or info during the JNI call and release the handles that Java is still
				// reading.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the static delegate cache for onColourImageUnitReceived. It follows the same
		/// lifetime rule as the binary-image cache: it is never cleared once set.
		/// </summary>
		private static Delegate? cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for OnColourImageUnitReceived builds the delegate lazily on the first
		/// registration request and reuses it for every later request.
		/// </summary>
		private static Delegate GetOnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for colour image units. The unit arrives as a
		/// ColourImageUnit wrapper and the extra info as its own wrapper, and both may be null.
		/// </summary>
		private static void n_OnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ColourImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnColourImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute ties the Java name onColourImageUnitReceived and its signature to the
		/// connector method above. The connector string must match that method's name exactly.
		/// </summary>
		[Register ("onColourImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnColourImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.ColourImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onColourImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null unit maps to a zero handle, so Java receives null instead of a failed
				// call.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The KeepAlive calls hold both wrappers until the Java call has returned or
				// thrown, so their handles stay valid throughout.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onContoursUnitReceived. It is shared by all
		/// implementers because it is static.
		/// </summary>
		private static Delegate? cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The runtime invokes this connector, named in the attribute on OnContoursUnitReceived,
		/// when it binds native methods for a managed implementer.
		/// </summary>
		private static Delegate GetOnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java reaches managed code here for contour units. The receiver is resolved first, then
		/// each argument is wrapped without taking ownership of its handle.
		/// </summary>
		private static void n_OnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ContoursUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This call dispatches through the interface, so a managed class that implements
			// OnContoursUnitReceived runs its own code rather than the forwarding body below.
			__this.OnContoursUnitReceived (unit, info);
		}

		/// <summary>
		/// The JNI signature lists ContoursUnit first and IntermediateResultExtraInfo second. The
		/// argument slots in the body must keep that same order.
		/// </summary>
		[Register ("onContoursUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ContoursUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnContoursUnitReceived_Lcom_dynamsoft_core_intermediate_results_ContoursUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnContoursUnitReceived (Com.Dynamsoft.Core.Intermediate_results.ContoursUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onContoursUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ContoursUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// There are two stack slots, and slot 0 must be the unit because it is the first
				// parameter in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// This is a void call, so nothing comes back. Any Java exception raised here
				// surfaces from this call, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onEnhancedGrayscaleImageUnitReceived. It is null
		/// until the connector below runs once.
		/// </summary>
		private static Delegate? cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for the enhanced grayscale callback. The unlocked check-then-assign lets
		/// concurrent first calls each build a delegate, and the last write is the one that stays.
		/// </summary>
		private static Delegate GetOnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the entry from Java for enhanced grayscale units. It follows the same steps as
		/// the other n_ methods: resolve the receiver, wrap the two handles, and call the interface
		/// member.
		/// </summary>
		private static void n_OnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The unit handle is wrapped as an EnhancedGrayscaleImageUnit. A zero handle gives
			// null rather than an exception.
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.EnhancedGrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnEnhancedGrayscaleImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The Java name, signature and connector method here must stay in step with one another
		/// and with the __id constant below.
		/// </summary>
		[Register ("onEnhancedGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/EnhancedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnEnhancedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_EnhancedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnEnhancedGrayscaleImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.EnhancedGrayscaleImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onEnhancedGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/EnhancedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Java.Lang.Object.Handle is read after a null check, so a null unit never reaches
				// the cast.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holding the wrappers until this point keeps their underlying JNI references
				// alive for the whole Java call.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the static delegate cache for onGrayscaleImageUnitReceived. It keeps the
		/// registered function pointer's target alive.
		/// </summary>
		private static Delegate? cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for the grayscale callback. It returns the same cached delegate on every
		/// call after the first.
		/// </summary>
		private static Delegate GetOnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java invokes this for plain grayscale units. The receiver lookup uses the JNI
		/// environment pointer, while the argument lookups use only their handles.
		/// </summary>
		private static void n_OnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The result of the implementer's method is discarded because the Java method returns
			// void.
			__this.OnGrayscaleImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute binds onGrayscaleImageUnitReceived, which takes a GrayscaleImageUnit and
		/// the extra-info object, to the connector method above.
		/// </summary>
		[Register ("onGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/GrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_GrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnGrayscaleImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.GrayscaleImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/GrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				// Stack memory for the two JNI arguments is used only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// Virtual dispatch means a Java subclass that overrides
				// onGrayscaleImageUnitReceived is the one that handles this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onLineSegmentsUnitReceived.
		/// </summary>
		private static Delegate? cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for line-segment callbacks. The runtime looks it up by the name written in
		/// the Register attribute on OnLineSegmentsUnitReceived.
		/// </summary>
		private static Delegate GetOnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for line-segment units. The native_unit and
		/// native_info handles are borrowed, not owned.
		/// </summary>
		private static void n_OnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This forwards to whatever implementation the resolved managed object provides for
			// OnLineSegmentsUnitReceived.
			__this.OnLineSegmentsUnitReceived (unit, info);
		}

		/// <summary>
		/// The signature string pairs LineSegmentsUnit with IntermediateResultExtraInfo and a void
		/// return.
		/// </summary>
		[Register ("onLineSegmentsUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/LineSegmentsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnLineSegmentsUnitReceived_Lcom_dynamsoft_core_intermediate_results_LineSegmentsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnLineSegmentsUnitReceived (Com.Dynamsoft.Core.Intermediate_results.LineSegmentsUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onLineSegmentsUnitReceived.(Lcom/dynamsoft/core/intermediate_results/LineSegmentsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the unit handle, or zero when the unit is null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block keeps both wrappers alive until the JNI call is finished,
				// whether it returns or throws.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onPredetectedRegionsReceived. Unlike most
		/// callbacks here, its Java name has no "Unit" before "Received", although the argument
		/// type is PredetectedRegionsUnit.
		/// </summary>
		private static Delegate? cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector name copies the Java method name and its argument types. It must match the
		/// string in the attribute on OnPredetectedRegionsReceived character for character.
		/// </summary>
		private static Delegate GetOnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the entry from Java for predetected regions. The unit handle is wrapped as a
		/// PredetectedRegionsUnit.
		/// </summary>
		private static void n_OnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The managed member name follows the Java method name, so it also lacks "Unit".
			__this.OnPredetectedRegionsReceived (unit, info);
		}

		/// <summary>
		/// The Java method name in this attribute differs from the pattern of the other callbacks.
		/// The __id constant below uses the same name, so the two stay consistent.
		/// </summary>
		[Register ("onPredetectedRegionsReceived", "(Lcom/dynamsoft/core/intermediate_results/PredetectedRegionsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnPredetectedRegionsReceived_Lcom_dynamsoft_core_intermediate_results_PredetectedRegionsUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnPredetectedRegionsReceived (Com.Dynamsoft.Core.Intermediate_results.PredetectedRegionsUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onPredetectedRegionsReceived.(Lcom/dynamsoft/core/intermediate_results/PredetectedRegionsUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null unit becomes a zero handle, and Java receives null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The KeepAlive calls prevent the wrappers from being finalized while Java still
				// holds their handles.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onScaledDownColourImageUnitReceived.
		/// </summary>
		private static Delegate? cb_onScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for scaled-down colour images. It creates the delegate on its first call
		/// and then returns the cached copy.
		/// </summary>
		private static Delegate GetOnScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for scaled-down colour units. Each argument may come
		/// through as null.
		/// </summary>
		private static void n_OnScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ScaledDownColourImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This call dispatches to the managed implementer resolved from native__this.
			__this.OnScaledDownColourImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute links the Java name and its ScaledDownColourImageUnit signature to the
		/// connector above.
		/// </summary>
		[Register ("onScaledDownColourImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ScaledDownColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnScaledDownColourImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_ScaledDownColourImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnScaledDownColourImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.ScaledDownColourImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onScaledDownColourImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ScaledDownColourImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object is what exposes Handle. Arguments that are not Java
				// peers cannot be sent.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps unit reachable until after InvokeVirtualVoidMethod returns.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onShortLinesUnitReceived.
		/// </summary>
		private static Delegate? cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for short-line callbacks. It is referenced only through the Register
		/// string on OnShortLinesUnitReceived.
		/// </summary>
		private static Delegate GetOnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for short-line units. It wraps the borrowed handles
		/// and dispatches through the interface.
		/// </summary>
		private static void n_OnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnShortLinesUnitReceived (unit, info);
		}

		/// <summary>
		/// The signature is a ShortLinesUnit plus extra info, returning void. It must match the
		/// Java declaration for the method ID lookup to succeed.
		/// </summary>
		[Register ("onShortLinesUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/ShortLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnShortLinesUnitReceived_Lcom_dynamsoft_core_intermediate_results_ShortLinesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnShortLinesUnitReceived (Com.Dynamsoft.Core.Intermediate_results.ShortLinesUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onShortLinesUnitReceived.(Lcom/dynamsoft/core/intermediate_results/ShortLinesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments are packed in declaration order, so the unit goes first and the info
				// second.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block holds the wrappers on both the normal path and the exception
				// path.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTaskResultsReceived. This callback differs from
		/// the unit callbacks because its first argument is the broader IntermediateResult type.
		/// </summary>
		private static Delegate? cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for task-result callbacks. It follows the same lazy build-and-cache rule
		/// as the other connectors.
		/// </summary>
		private static Delegate GetOnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// Java enters here with a result handle instead of a unit handle. The parameter is named
		/// native_result, and it is wrapped as IntermediateResult.
		/// </summary>
		private static void n_OnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapper is typed as IntermediateResult, so an implementer receives the general
			// result type and must inspect or cast it for anything more specific.
			var result = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResult> (native_result, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskResultsReceived (result, info);
		}

		/// <summary>
		/// The signature takes an IntermediateResult, not a specific unit type, followed by the
		/// same extra-info object as every other callback.
		/// </summary>
		[Register ("onTaskResultsReceived", "(Lcom/dynamsoft/core/intermediate_results/IntermediateResult;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTaskResultsReceived_Lcom_dynamsoft_core_intermediate_results_IntermediateResult_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTaskResultsReceived (Com.Dynamsoft.Core.Intermediate_results.IntermediateResult? result, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTaskResultsReceived.(Lcom/dynamsoft/core/intermediate_results/IntermediateResult;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The result handle is zero when the result is null.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the result wrapper alive for the whole Java call, just as the unit is
				// kept alive in the other methods.
				GC.KeepAlive (result);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTextRemovedBinaryImageUnitReceived.
		/// </summary>
		private static Delegate? cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for text-removed binary images. Its long name must match the attribute
		/// string exactly.
		/// </summary>
		private static Delegate GetOnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for text-removed binary image units.
		/// </summary>
		private static void n_OnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This forwards to the managed implementer's override of
			// OnTextRemovedBinaryImageUnitReceived.
			__this.OnTextRemovedBinaryImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute binds the Java callback and its TextRemovedBinaryImageUnit signature to
		/// the connector above.
		/// </summary>
		[Register ("onTextRemovedBinaryImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTextRemovedBinaryImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.TextRemovedBinaryImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextRemovedBinaryImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The null check comes before the cast, so a null unit never throws here.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java has finished with their handles.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTextZonesUnitReceived.
		/// </summary>
		private static Delegate? cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for text-zone callbacks. It builds the delegate once and returns the
		/// cached one afterwards.
		/// </summary>
		private static Delegate GetOnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for text-zone units. The handles are borrowed, so they
		/// are not released here.
		/// </summary>
		private static void n_OnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This call dispatches to the managed implementation of OnTextZonesUnitReceived.
			__this.OnTextZonesUnitReceived (unit, info);
		}

		/// <summary>
		/// The signature pairs TextZonesUnit with the extra-info object and a void return.
		/// </summary>
		[Register ("onTextZonesUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextZonesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextZonesUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextZonesUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTextZonesUnitReceived (Com.Dynamsoft.Core.Intermediate_results.TextZonesUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextZonesUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextZonesUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the text-zone unit handle, or zero for null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The KeepAlive calls keep the handles valid during the JNI call.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTextureDetectionResultUnitReceived.
		/// </summary>
		private static Delegate? cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for texture-detection results. It is named in the Register attribute on
		/// OnTextureDetectionResultUnitReceived.
		/// </summary>
		private static Delegate GetOnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for texture-detection result units.
		/// </summary>
		private static void n_OnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.TextureDetectionResultUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This hands both wrappers to the implementer. Either may be null.
			__this.OnTextureDetectionResultUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute's signature names TextureDetectionResultUnit as the first parameter.
		/// </summary>
		[Register ("onTextureDetectionResultUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextureDetectionResultUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextureDetectionResultUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureDetectionResultUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTextureDetectionResultUnitReceived (Com.Dynamsoft.Core.Intermediate_results.TextureDetectionResultUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextureDetectionResultUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextureDetectionResultUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null unit is sent to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block holds both wrappers until the Java method has returned or
				// thrown.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTextureRemovedBinaryImageUnitReceived.
		/// </summary>
		private static Delegate? cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for texture-removed binary images. It follows the same lazy caching as the
		/// other connectors.
		/// </summary>
		private static Delegate GetOnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for texture-removed binary image units.
		/// </summary>
		private static void n_OnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.TextureRemovedBinaryImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This forwards to the managed override of OnTextureRemovedBinaryImageUnitReceived.
			__this.OnTextureRemovedBinaryImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute links the Java name, its signature and the connector method above. All
		/// three must change together.
		/// </summary>
		[Register ("onTextureRemovedBinaryImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextureRemovedBinaryImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedBinaryImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTextureRemovedBinaryImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.TextureRemovedBinaryImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextureRemovedBinaryImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextureRemovedBinaryImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The argument is packed as a raw handle, which is why the KeepAlive calls below
				// are needed.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the wrappers alive so their handles are not released mid-call.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTextureRemovedGrayscaleImageUnitReceived.
		/// </summary>
		private static Delegate? cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for texture-removed grayscale images. It returns the cached delegate after
		/// the first call.
		/// </summary>
		private static Delegate GetOnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for texture-removed grayscale image units.
		/// </summary>
		private static void n_OnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.TextureRemovedGrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This call dispatches through the interface to the managed implementer.
			__this.OnTextureRemovedGrayscaleImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The signature pairs TextureRemovedGrayscaleImageUnit with extra info and a void return.
		/// </summary>
		[Register ("onTextureRemovedGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TextureRemovedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTextureRemovedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TextureRemovedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTextureRemovedGrayscaleImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.TextureRemovedGrayscaleImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTextureRemovedGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TextureRemovedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the unit handle, or zero when the unit is null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are held until the call ends on every path.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// This is the cached native delegate for onTransformedGrayscaleImageUnitReceived, the last
		/// callback in the interface.
		/// </summary>
		private static Delegate? cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;

		/// <summary>
		/// The connector for transformed grayscale images. It builds the delegate once and reuses
		/// it.
		/// </summary>
		private static Delegate GetOnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler ()
		{
			if (cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ == null)
				cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_));
			return cb_onTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for transformed grayscale image units. It follows the
		/// same resolve, wrap and dispatch steps as every other n_ method here.
		/// </summary>
		private static void n_OnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<IIntermediateResultReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unit = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// This forwards to the managed implementation of
			// OnTransformedGrayscaleImageUnitReceived.
			__this.OnTransformedGrayscaleImageUnitReceived (unit, info);
		}

		/// <summary>
		/// The attribute ties the Java callback and its TransformedGrayscaleImageUnit signature to
		/// the connector above.
		/// </summary>
		[Register ("onTransformedGrayscaleImageUnitReceived", "(Lcom/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V", "GetOnTransformedGrayscaleImageUnitReceived_Lcom_dynamsoft_core_intermediate_results_TransformedGrayscaleImageUnit_Lcom_dynamsoft_core_intermediate_results_IntermediateResultExtraInfo_Handler:Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver, Dynamsoft.CaptureVisionRouter.Android")]
		unsafe void OnTransformedGrayscaleImageUnitReceived (Com.Dynamsoft.Core.Intermediate_results.TransformedGrayscaleImageUnit? unit, Com.Dynamsoft.Core.Intermediate_results.IntermediateResultExtraInfo? info)
		{
			const string __id = "onTransformedGrayscaleImageUnitReceived.(Lcom/dynamsoft/core/intermediate_results/TransformedGrayscaleImageUnit;Lcom/dynamsoft/core/intermediate_results/IntermediateResultExtraInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The null unit case sends a zero handle, and Java receives null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// This dispatches virtually on the Java object behind this, with the two packed
				// arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The KeepAlive calls keep both wrappers reachable until the Java call completes.
				GC.KeepAlive (unit);
				GC.KeepAlive (info);
			}
		}
	}
}
