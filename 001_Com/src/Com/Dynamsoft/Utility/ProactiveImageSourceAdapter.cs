/*
 * Binds an abstract Java image source adapter that adds one int setting, ImageFetchInterval, to
 * ImageSourceAdapter. The getter and the setter each map to a Java method, and each has a handler
 * and an n_ callback, so Java calls to getImageFetchInterval or setImageFetchInterval reach a
 * managed override of the property. ProactiveImageSourceAdapterInvoker is the concrete type used
 * to wrap a Java object of this abstract class, and it implements HasNextImageToFetch by calling
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Utility {
	[global::Android.Runtime.Register ("com/dynamsoft/utility/ProactiveImageSourceAdapter", DoNotGenerateAcw=true)]
	public abstract class ProactiveImageSourceAdapter : global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter {
		static Delegate cb_getImageFetchInterval;
		static Delegate cb_setImageFetchInterval_I;
#pragma warning disable 0169
		static Delegate GetGetImageFetchIntervalHandler ()
		{
			if (cb_getImageFetchInterval == null)
				cb_getImageFetchInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageFetchInterval);
			return cb_getImageFetchInterval;
		}

		/// <summary>
		/// Java's getImageFetchInterval is bound as a property getter, so the callback reads the
		/// property and returns whatever a managed override yields.
		/// </summary>
		static int n_GetImageFetchInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Utility.ProactiveImageSourceAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ProactiveImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageFetchInterval;
		}

		static Delegate GetSetImageFetchInterval_IHandler ()
		{
			if (cb_setImageFetchInterval_I == null)
				cb_setImageFetchInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetImageFetchInterval_I);
			return cb_setImageFetchInterval_I;
		}

		/// <summary>
		/// The int Java passes is assigned to the property unchanged, so a setter override sees the
		/// same value.
		/// </summary>
		static void n_SetImageFetchInterval_I (IntPtr jnienv, IntPtr native__this, int milliseconds)
		{
			global::Com.Dynamsoft.Utility.ProactiveImageSourceAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Utility.ProactiveImageSourceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageFetchInterval = milliseconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor carries its own Register attribute, so the Java getter and setter are
		/// linked to get and set separately.
		/// </summary>
		public virtual unsafe int ImageFetchInterval {
			[global::Android.Runtime.Register ("getImageFetchInterval", "()I", "GetGetImageFetchIntervalHandler")]
			get {
				const string __id = "getImageFetchInterval.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setImageFetchInterval", "(I)V", "GetSetImageFetchInterval_IHandler")]
			set {
				const string __id = "setImageFetchInterval.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is the setter's implicit argument, sent as the single int of (I)V with no
				// check.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Keyed with this abstract type; the Invoker below keeps its own table for the same Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ProactiveImageSourceAdapter", typeof (ProactiveImageSourceAdapter));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; the Invoker's only constructor passes through here.
		/// </summary>
		protected ProactiveImageSourceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Although the class is abstract, this runs for managed subclasses, and GetType() then
		/// names the subclass, so the new Java object is of the subclass's own Java class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProactiveImageSourceAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name as the abstract type, so a Java object of that
	/// class can be given a concrete managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/utility/ProactiveImageSourceAdapter", DoNotGenerateAcw=true)]
	internal class ProactiveImageSourceAdapterInvoker : global::Com.Dynamsoft.Utility.ProactiveImageSourceAdapter {
		/// <summary>
		/// Never creates a Java object; it only wraps an existing handle.
		/// </summary>
		public ProactiveImageSourceAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// InvokeAbstractBooleanMethod always uses virtual dispatch, so the result is whatever the
		/// Java object's own implementation returns.
		/// </summary>
		public override unsafe bool HasNextImageToFetch {
			[global::Android.Runtime.Register ("hasNextImageToFetch", "()Z", "GetGetHasNextImageToFetchHandler")]
			get {
				const string __id = "hasNextImageToFetch.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Separate table keyed with the Invoker type, returned by its JniPeerMembers override so
		/// lookups see the Invoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/ProactiveImageSourceAdapter", typeof (ProactiveImageSourceAdapterInvoker));
	}
}
