/*
 * Wraps an existing Java object so managed code can read and set its int MaxBufferedItems over
 * JNI. Each access is looked up in the shared static _members table by a "name.signature" key. The
 * handler methods and n_ callbacks work in the other direction: when Java calls the getter or
 * setter on an object whose managed peer is a subclass that overrides MaxBufferedItems, the
 * callback finds that peer and runs the override. Instances come only from existing Java
 * references, because the only constructor takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='BufferedItemsManager']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/BufferedItemsManager", DoNotGenerateAcw = true)]
	public class BufferedItemsManager : global::Java.Lang.Object {
		/// <summary>
		/// Ties the Java class path to this managed type. Every property call and the class handle
		/// below are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/BufferedItemsManager", typeof (BufferedItemsManager));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected BufferedItemsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_getMaxBufferedItems;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and caches it in cb_getMaxBufferedItems.
		/// The getter's Register attribute names this method so the runtime can find it.
		/// </summary>
		static Delegate GetGetMaxBufferedItemsHandler ()
		{
			if (cb_getMaxBufferedItems is null)
				cb_getMaxBufferedItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxBufferedItems);
			return cb_getMaxBufferedItems;
		}

		static int n_GetMaxBufferedItems (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the caller's JNI frame.
			// Reading the virtual property lets a managed override supply the answer.
			global::Com.Dynamsoft.Cvr.BufferedItemsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxBufferedItems;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaxBufferedItems_I;
#pragma warning disable 0169
		static Delegate GetSetMaxBufferedItems_IHandler ()
		{
			if (cb_setMaxBufferedItems_I is null)
				cb_setMaxBufferedItems_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxBufferedItems_I);
			return cb_setMaxBufferedItems_I;
		}

		static void n_SetMaxBufferedItems_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Dynamsoft.Cvr.BufferedItemsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.BufferedItemsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxBufferedItems = count;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxBufferedItems {
			[Register ("getMaxBufferedItems", "()I", "GetGetMaxBufferedItemsHandler")]
			get {
				const string __id = "getMaxBufferedItems.()I";
				try {
					// InvokeVirtual compares this object's type with the declaring type to choose
					// a virtual or non-virtual Java call. That way an override that calls base
					// reaches the Java method rather than itself.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setMaxBufferedItems", "(I)V", "GetSetMaxBufferedItems_IHandler")]
			set {
				const string __id = "setMaxBufferedItems.(I)V";
				// One argument slot on the stack carries the int, which is why the accessor is
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
