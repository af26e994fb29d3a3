/*
 * Exposes a Java result filter to managed code as an ICapturedResultFilter, with calls that turn
 * cross verification, deduplication and latest-overlapping handling on or off for an int type
 * mask, read those switches back, set and read a duplicate forget time and a maximum overlapping
 * frame count, and pass in an original image result. Each Java method has three managed parts: a
 * static delegate cache, a handler that fills that cache lazily, and a static n_ callback that
 * Java invokes and that forwards to the public virtual method. The public methods go the other
 * way, packing their arguments and calling Java through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	/// <summary>
	/// Binds this type to the Java class named here; DoNotGenerateAcw means no new Java class is
	/// produced for this type itself, while managed subclasses still get their own so their
	/// overrides can be reached from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/utility/MultiFrameResultCrossFilter", DoNotGenerateAcw=true)]
	public class MultiFrameResultCrossFilter : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.ICapturedResultFilter {
		/// <summary>
		/// Cached callback delegate for enableLatestOverlapping, null until Java first asks for the
		/// handler and reused after that; each cb_ field below follows the same pattern for one
		/// overridable Java method.
		/// </summary>
		static Delegate cb_enableLatestOverlapping_IZ;
		static Delegate cb_enableResultCrossVerification_IZ;
		static Delegate cb_enableResultDeduplication_IZ;
		static Delegate cb_getDuplicateForgetTime_I;
		static Delegate cb_getMaxOverlappingFrames_I;
		static Delegate cb_isLatestOverlappingEnabled_I;
		static Delegate cb_isResultCrossVerificationEnabled_I;
		static Delegate cb_isResultDeduplicationEnabled_I;
		static Delegate cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_;
		static Delegate cb_setDuplicateForgetTime_II;
		static Delegate cb_setMaxOverlappingFrames_II;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime registers as the native implementation of
		/// enableLatestOverlapping for managed subclasses, found through the handler name in the
		/// Register attribute on EnableLatestOverlapping; CreateDelegate wraps
		/// n_EnableLatestOverlapping_IZ with the runtime's handling for exceptions thrown inside
		/// JNI callbacks.
		/// </summary>
		static Delegate GetEnableLatestOverlapping_IZHandler ()
		{
			if (cb_enableLatestOverlapping_IZ == null)
				cb_enableLatestOverlapping_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnableLatestOverlapping_IZ);
			return cb_enableLatestOverlapping_IZ;
		}

		/// <summary>
		/// Java calls this with raw JNI pointers; GetObject with DoNotTransfer finds or creates the
		/// managed peer for native__this without taking over that reference, and the virtual call
		/// then runs a subclass override if there is one.
		/// </summary>
		static void n_EnableLatestOverlapping_IZ (IntPtr jnienv, IntPtr native__this, int type, bool enable)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableLatestOverlapping (type, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java method enableLatestOverlapping with JNI signature (IZ)V, an
		/// int and a boolean in and nothing out, and names the handler above as its connector.
		/// </summary>
		[global::Android.Runtime.Register ("enableLatestOverlapping", "(IZ)V", "GetEnableLatestOverlapping_IZHandler")]
		public virtual unsafe void EnableLatestOverlapping (int type, bool enable)
		{
			// Key under which _members looks up and caches the Java method ID: the Java name and
			// the JNI signature joined by a dot, which must match the Java method exactly for the
			// lookup to succeed.
			const string __id = "enableLatestOverlapping.(IZ)V";
			// The arguments live on the stack only for this call; the array length and the order
			// of the entries must match the signature, here two values, int first and then
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (type);
			__args [1] = new JniArgumentValue (enable);
			// InvokeVirtualVoidMethod makes a normal virtual Java call when this object's type is
			// exactly this class, and a non-virtual call to this class's Java method when it is a
			// managed subclass, so an override that calls base reaches the Java code instead of
			// looping back through n_EnableLatestOverlapping_IZ.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetEnableResultCrossVerification_IZHandler ()
		{
			if (cb_enableResultCrossVerification_IZ == null)
				cb_enableResultCrossVerification_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnableResultCrossVerification_IZ);
			return cb_enableResultCrossVerification_IZ;
		}

		/// <summary>
		/// The callbacks name their int argument type, types or resultItemTypes; whatever the name,
		/// the value is passed through unchanged.
		/// </summary>
		static void n_EnableResultCrossVerification_IZ (IntPtr jnienv, IntPtr native__this, int resultItemTypes, bool enable)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableResultCrossVerification (resultItemTypes, enable);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("enableResultCrossVerification", "(IZ)V", "GetEnableResultCrossVerification_IZHandler")]
		public virtual unsafe void EnableResultCrossVerification (int resultItemTypes, bool enable)
		{
			const string __id = "enableResultCrossVerification.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetEnableResultDeduplication_IZHandler ()
		{
			if (cb_enableResultDeduplication_IZ == null)
				cb_enableResultDeduplication_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_EnableResultDeduplication_IZ);
			return cb_enableResultDeduplication_IZ;
		}

		/// <summary>
		/// Same forwarding as the two callbacks above, so Java calls to enableResultDeduplication
		/// also reach a managed override.
		/// </summary>
		static void n_EnableResultDeduplication_IZ (IntPtr jnienv, IntPtr native__this, int resultItemTypes, bool enable)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableResultDeduplication (resultItemTypes, enable);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("enableResultDeduplication", "(IZ)V", "GetEnableResultDeduplication_IZHandler")]
		public virtual unsafe void EnableResultDeduplication (int resultItemTypes, bool enable)
		{
			const string __id = "enableResultDeduplication.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetGetDuplicateForgetTime_IHandler ()
		{
			if (cb_getDuplicateForgetTime_I == null)
				cb_getDuplicateForgetTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetDuplicateForgetTime_I);
			return cb_getDuplicateForgetTime_I;
		}

		/// <summary>
		/// The int the managed method returns goes straight back to Java as the JNI int result.
		/// </summary>
		static int n_GetDuplicateForgetTime_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDuplicateForgetTime (type);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getDuplicateForgetTime", "(I)I", "GetGetDuplicateForgetTime_IHandler")]
		public virtual unsafe int GetDuplicateForgetTime (int type)
		{
			const string __id = "getDuplicateForgetTime.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			// The Java int is returned as is, with no range check or conversion here, so zero or
			// negative values reach the caller unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetMaxOverlappingFrames_IHandler ()
		{
			if (cb_getMaxOverlappingFrames_I == null)
				cb_getMaxOverlappingFrames_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetMaxOverlappingFrames_I);
			return cb_getMaxOverlappingFrames_I;
		}

		static int n_GetMaxOverlappingFrames_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetMaxOverlappingFrames (type);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getMaxOverlappingFrames", "(I)I", "GetGetMaxOverlappingFrames_IHandler")]
		public virtual unsafe int GetMaxOverlappingFrames (int type)
		{
			const string __id = "getMaxOverlappingFrames.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetIsLatestOverlappingEnabled_IHandler ()
		{
			if (cb_isLatestOverlappingEnabled_I == null)
				cb_isLatestOverlappingEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsLatestOverlappingEnabled_I);
			return cb_isLatestOverlappingEnabled_I;
		}

		/// <summary>
		/// The managed bool goes back to Java as the JNI boolean result.
		/// </summary>
		static bool n_IsLatestOverlappingEnabled_I (IntPtr jnienv, IntPtr native__this, int types)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLatestOverlappingEnabled (types);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isLatestOverlappingEnabled", "(I)Z", "GetIsLatestOverlappingEnabled_IHandler")]
		public virtual unsafe bool IsLatestOverlappingEnabled (int types)
		{
			const string __id = "isLatestOverlappingEnabled.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (types);
			// Nothing is cached on the managed side, so each call asks the Java object again and
			// sees the state left by the latest EnableLatestOverlapping call.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetIsResultCrossVerificationEnabled_IHandler ()
		{
			if (cb_isResultCrossVerificationEnabled_I == null)
				cb_isResultCrossVerificationEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsResultCrossVerificationEnabled_I);
			return cb_isResultCrossVerificationEnabled_I;
		}

		static bool n_IsResultCrossVerificationEnabled_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsResultCrossVerificationEnabled (type);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isResultCrossVerificationEnabled", "(I)Z", "GetIsResultCrossVerificationEnabled_IHandler")]
		public virtual unsafe bool IsResultCrossVerificationEnabled (int type)
		{
			const string __id = "isResultCrossVerificationEnabled.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			// Like the other getters, this reads the setting from the Java object on every call.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetIsResultDeduplicationEnabled_IHandler ()
		{
			if (cb_isResultDeduplicationEnabled_I == null)
				cb_isResultDeduplicationEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsResultDeduplicationEnabled_I);
			return cb_isResultDeduplicationEnabled_I;
		}

		static bool n_IsResultDeduplicationEnabled_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsResultDeduplicationEnabled (type);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isResultDeduplicationEnabled", "(I)Z", "GetIsResultDeduplicationEnabled_IHandler")]
		public virtual unsafe bool IsResultDeduplicationEnabled (int type)
		{
			const string __id = "isResultDeduplicationEnabled.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_Handler ()
		{
			if (cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ == null)
				cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_);
			return cb_onOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_;
		}

		/// <summary>
		/// Here the Java argument is an object, so native_result is a raw JNI reference that needs
		/// its own lookup.
		/// </summary>
		static void n_OnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike native__this, the result may be a Java null, in which case GetObject gives
			// null and the override receives null, hence the nullable type.
			global::Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem? result = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnOriginalImageResultReceived (result);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onOriginalImageResultReceived", "(Lcom/dynamsoft/core/basic_structures/OriginalImageResultItem;)V", "GetOnOriginalImageResultReceived_Lcom_dynamsoft_core_basic_structures_OriginalImageResultItem_Handler")]
		public virtual unsafe void OnOriginalImageResultReceived (global::Com.Dynamsoft.Core.Basic_structures.OriginalImageResultItem? result)
		{
			const string __id = "onOriginalImageResultReceived.(Lcom/dynamsoft/core/basic_structures/OriginalImageResultItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns; without it the
				// garbage collector could collect result once its Handle had been read and release
				// the Java reference while Java is still using it.
				global::System.GC.KeepAlive (result);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetDuplicateForgetTime_IIHandler ()
		{
			if (cb_setDuplicateForgetTime_II == null)
				cb_setDuplicateForgetTime_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetDuplicateForgetTime_II);
			return cb_setDuplicateForgetTime_II;
		}

		/// <summary>
		/// Two ints in and nothing back; resultItemTypes comes before time, matching (II)V and the
		/// packing order in SetDuplicateForgetTime.
		/// </summary>
		static void n_SetDuplicateForgetTime_II (IntPtr jnienv, IntPtr native__this, int resultItemTypes, int time)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDuplicateForgetTime (resultItemTypes, time);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setDuplicateForgetTime", "(II)V", "GetSetDuplicateForgetTime_IIHandler")]
		public virtual unsafe void SetDuplicateForgetTime (int resultItemTypes, int time)
		{
			const string __id = "setDuplicateForgetTime.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultItemTypes);
			__args [1] = new JniArgumentValue (time);
			// The time value is not checked here; it goes to Java exactly as given.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetMaxOverlappingFrames_IIHandler ()
		{
			if (cb_setMaxOverlappingFrames_II == null)
				cb_setMaxOverlappingFrames_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMaxOverlappingFrames_II);
			return cb_setMaxOverlappingFrames_II;
		}

		/// <summary>
		/// Java passes maxFramesToCheck unchanged to the managed method, so an override sees the
		/// same value Java received.
		/// </summary>
		static void n_SetMaxOverlappingFrames_II (IntPtr jnienv, IntPtr native__this, int types, int maxFramesToCheck)
		{
			global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.MultiFrameResultCrossFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxOverlappingFrames (types, maxFramesToCheck);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setMaxOverlappingFrames", "(II)V", "GetSetMaxOverlappingFrames_IIHandler")]
		public virtual unsafe void SetMaxOverlappingFrames (int types, int maxFramesToCheck)
		{
			const string __id = "setMaxOverlappingFrames.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (types);
			__args [1] = new JniArgumentValue (maxFramesToCheck);
			// maxFramesToCheck is sent as the second int of (II)V without any check in managed
			// code.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared by every method of this class: it holds the Java class reference and caches
		/// method IDs under their name.signature keys, and being static readonly it is built once
		/// when the type initializes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/MultiFrameResultCrossFilter", typeof (MultiFrameResultCrossFilter));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members; new hides the member of the same
		/// name in the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table so calls made through the base class resolve against
		/// this Java class; the attributes hide the member from debuggers and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and which managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime uses this when a Java reference must become a
		/// managed instance, and transfer says whether the wrapper takes over that reference.
		/// </summary>
		protected MultiFrameResultCrossFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps the public constructor to the Java no-argument constructor ()V; the connector is
		/// empty because Java does not call back into constructors.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MultiFrameResultCrossFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is
			// building its managed peer, so construction stops here and no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of this class lets a managed subclass be created as
				// its own Java class, which is what registers its overrides.
				JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper, which keeps its
				// own reference and releases the local one; the handle has to be set before
				// FinishCreateInstance so the object is already linked if Java calls back during
				// construction.
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation by running the Java ()V constructor on the new object when
				// StartCreateInstance has not already done so.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
