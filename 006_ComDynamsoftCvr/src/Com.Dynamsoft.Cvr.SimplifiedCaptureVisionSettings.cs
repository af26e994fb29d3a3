/*
 * Binds a Java settings object whose fields are read and written directly through JNI, not through
 * Java getters or setters. Each property touches its named Java field on every access, so the
 * managed side caches no values. Instances come from the public constructor, from FromJson (which
 * parses a JSON string on the Java side), or from the protected constructor wrapping an existing
 * handle. ToJson calls the Java method virtually. n_ToJson lets Java reach a managed override of
 * ToJson.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/SimplifiedCaptureVisionSettings", DoNotGenerateAcw=true)]
	public class SimplifiedCaptureVisionSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/SimplifiedCaptureVisionSettings", typeof (SimplifiedCaptureVisionSettings));

		[global::Android.Runtime.Register ("capturedResultItemTypes")] public int CapturedResultItemTypes {
			get {
				return _members.InstanceFields.GetInt32Value ("capturedResultItemTypes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("capturedResultItemTypes.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("maxParallelTasks")] public int MaxParallelTasks {
			get {
				return _members.InstanceFields.GetInt32Value ("maxParallelTasks.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("maxParallelTasks.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("minImageCaptureInterval")] public int MinImageCaptureInterval {
			get {
				return _members.InstanceFields.GetInt32Value ("minImageCaptureInterval.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("minImageCaptureInterval.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("roi")] public global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral? Roi {
			get {
				// The field's local reference is handed to the wrapper with TransferLocalRef; a
				// null field gives a zero handle and so null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.Quadrilateral> (_members.InstanceFields.GetObjectValue ("roi.Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to value is stored into the field and deleted in
				// finally, so it is released even if the set throws; a null value yields a zero
				// handle and clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("roi.Lcom/dynamsoft/core/basic_structures/Quadrilateral;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Z is the JNI type code for boolean.
		/// </summary>
		[global::Android.Runtime.Register ("roiMeasuredInPercentage")] public bool RoiMeasuredInPercentage {
			get {
				return _members.InstanceFields.GetBooleanValue ("roiMeasuredInPercentage.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("roiMeasuredInPercentage.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("timeout")] public int Timeout {
			get {
				return _members.InstanceFields.GetInt32Value ("timeout.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("timeout.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		protected SimplifiedCaptureVisionSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SimplifiedCaptureVisionSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creation is keyed to GetType(), so a managed subclass gets a Java peer of its own
			// type; the local reference is handed over before FinishCreateInstance runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;", "")]
		public static unsafe global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings FromJson (string json)
		{
			// The managed string becomes a Java string local reference that finally deletes
			// whether or not the call throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/dynamsoft/cvr/SimplifiedCaptureVisionSettings;", __args);
				// The returned object's local reference passes to the wrapper, which takes
				// ownership.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Created on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Runs when Java dispatches toJson to a managed object: finds the managed peer without
		/// taking the handle, calls the possibly overridden ToJson, and returns a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// Dispatches virtually on the Java side, so a Java subclass override runs; the
			// returned local reference is converted to a managed string and released.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
