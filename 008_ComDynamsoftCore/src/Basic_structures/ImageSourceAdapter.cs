/*
 * Binds the abstract Java class ImageSourceAdapter and its single abstract boolean query. Managed
 * subclasses start their Java peer through the public parameterless constructor and implement
 * HasNextImageToFetch. When a Java-side instance of an unknown subclass reaches managed code, the
 * runtime wraps it in ImageSourceAdapterInvoker instead, because the abstract type cannot be
 * instantiated. The invoker answers the property by calling the Java method through virtual
 * dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='ImageSourceAdapter']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", DoNotGenerateAcw=true)]
	public abstract class ImageSourceAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Lookup cache for the abstract type, used by the constructor below when it creates the
		/// Java instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", typeof (ImageSourceAdapter));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object without creating one. Subclasses and the invoker reach the
		/// runtime through this path.
		/// </summary>
		protected ImageSourceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='ImageSourceAdapter']/constructor[@name='ImageSourceAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageSourceAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor. It serves both as the lookup key
			// and as the constructor that is finally invoked.
			const string __id = "()V";

			// A non-zero handle means the peer was already bound, for example when the Java side
			// created the object and activated this managed peer. Creating a second Java instance
			// would then orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass be created as its own Java wrapper
			// class rather than the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the returned local reference. The handle must be set before the
			// next step so that callbacks made while the Java constructor runs can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the now-registered instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Maps to Java hasNextImageToFetch with signature ()Z, which returns a boolean. Managed
		/// subclasses supply the value.
		/// </summary>
		public abstract bool HasNextImageToFetch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='ImageSourceAdapter']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")] get;
		}
	}

	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", DoNotGenerateAcw=true)]
	internal partial class ImageSourceAdapterInvoker : ImageSourceAdapter {
		/// <summary>
		/// Created by the runtime to wrap a Java object whose declared type is this abstract class.
		/// </summary>
		public ImageSourceAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate cache keyed to the invoker type, so calls made through the invoker resolve
		/// their own method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/ImageSourceAdapter", typeof (ImageSourceAdapterInvoker));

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

		public override unsafe bool HasNextImageToFetch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='ImageSourceAdapter']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
			get {
				const string __id = "hasNextImageToFetch.()Z";
				// Calls the Java method virtually, so the Java object's concrete override runs and
				// its boolean result is returned unchanged.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
	}
}
