/*
 * Wraps a Java normalized-image element class as a .NET peer. Reading ImageData calls the Java
 * getImageData method through the shared static _members table. n_GetImageData runs the other way:
 * when Java calls getImageData on a managed subclass, it routes to the ImageData override. The
 * public constructor creates the Java object itself, while the protected one wraps a reference
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results
{
	/// <summary>
	/// <para>The class inherits from RegionObjectElement and is used to store the image data of the normalized image.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/NormalizedImageElement", DoNotGenerateAcw=true)]
	public class NormalizedImageElement : global::Com.Dynamsoft.Core.Intermediate_results.RegionObjectElement {
		/// <summary>
		/// JNI class handle, taken from the same _members table as every other member of this
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so base-class calls resolve against this Java
		/// type rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class is the last generated
		/// binding, so calls on managed subclasses can tell overrides apart from the Java
		/// implementation.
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected NormalizedImageElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImageElement']/constructor[@name='NormalizedImageElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NormalizedImageElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation is split around SetHandle so the managed object owns the new Java reference
			// before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate, built at most once by GetGetImageDataHandler.
		/// </summary>
		static Delegate? cb_getImageData;
#pragma warning disable 0169
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			return cb_getImageData;
		}
#pragma warning restore 0169
		/// <summary>
		/// Called from Java; it finds the managed peer without taking ownership of the caller's
		/// reference.
		/// </summary>
		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result to a new local reference for Java, and a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ImageData);
		}

		/// <summary>
		/// <para>Gets the image data of the normalized image.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the image data of the normalized image.</para>
		/// </returns>
		/// <remarks>
		///          <para>Gets the image data of the normalized image.</para>
		/// </remarks>
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData? ImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImageElement']/method[@name='getImageData' and count(parameter)=0]"
			[Register ("getImageData", "()Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetImageDataHandler")]
			get {
				const string __id = "getImageData.()Lcom/dynamsoft/core/basic_structures/ImageData;";
				// TransferLocalRef hands the returned local reference to the wrapper, and a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this wrapper type to its Java class name, which all the member lookups above use.
		/// </summary>
		private static new readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/NormalizedImageElement", typeof (NormalizedImageElement));
	}
}
