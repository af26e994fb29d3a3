/*
 * Exposes a Java VideoFrameTag object to .NET through JNI. The two public constructors create the
 * Java object and bind it to this wrapper. Five properties (crop region, cropped flag, original
 * width, original height and quality) each forward their get and set to the matching Java
 * accessor. Outgoing calls go through _members, which resolves Java methods by a
 * name-and-signature string. Incoming calls take the other path, through the static Get...Handler
 * and n_... pairs, which let Java reach a managed subclass that overrides these properties. No
 * property value is stored on the managed side, so every read asks Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/VideoFrameTag", DoNotGenerateAcw=true)]
	public class VideoFrameTag : global::Com.Dynamsoft.Core.Basic_structures.ImageTag {
		/// <summary>
		/// Handle of the Java class this type is bound to, taken from _members. The `new` keyword
		/// hides the ImageTag member, so code here refers to this class and not the base class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own member table, so JNI lookups for instances of this
		/// class use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the declaring Java class and .NET type. The
		/// JNI helpers compare these against an instance's real type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The .NET type that _members was created for, here VideoFrameTag.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller. GetObject reaches it when
		/// Java hands an object to .NET.
		/// </summary>
		protected VideoFrameTag (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Connector delegates for Java-to-.NET calls, one per accessor. Each Get...Handler method
		/// builds its delegate on first request and keeps it in one of these static fields, so each
		/// delegate is created once and stays reachable while native code may call it.
		/// </summary>
		static Delegate? cb_getCropRegion;
		static Delegate? cb_setCropRegion_Landroid_graphics_Rect_;
		static Delegate? cb_isCropped;
		static Delegate? cb_setCropped_Z;
		static Delegate? cb_getOriginalHeight;
		static Delegate? cb_setOriginalHeight_I;
		static Delegate? cb_getOriginalWidth;
		static Delegate? cb_setOriginalWidth_I;
		static Delegate? cb_getQuality;
		static Delegate? cb_setQuality_I;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/constructor[@name='VideoFrameTag' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoFrameTag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this constructor is
			// running for it, for example when Java created a managed subclass instance. In that
			// case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps: allocate the Java instance for this runtime type,
			// bind its handle to this wrapper, then run the Java constructor. Binding comes first
			// so that calls the Java constructor makes into overridden members can find this
			// managed object.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper. The wrapper keeps its own
			// reference and releases the local one.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/constructor[@name='VideoFrameTag' and count(parameter)=7]"
		[global::Android.Runtime.Register (".ctor", "(IIIZLandroid/graphics/Rect;II)V", "")]
		public unsafe VideoFrameTag (int imageId, [global::Android.Runtime.IntDefAttribute (
		    Type="Com.Dynamsoft.Core.Basic_structures.IEnumImageCaptureDistanceMode",
		    Fields = new string[]{
		        "IcdmNear",
		        "IcdmFar",
		    })] int distanceMode, [global::Android.Runtime.IntDefAttribute (
		    Type="Com.Dynamsoft.Core.Basic_structures.IEnumVideoFrameQuality",
		    Fields = new string[]{
		        "VfqHigh",
		        "VfqLow",
		        "VfqUnknown",
		    })] int quality, bool isCropped, global::Android.Graphics.Rect? cropRegion, int originalWidth, int originalHeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early exit as the parameterless constructor, for an already existing Java
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven argument slots, one per parameter of (IIIZLandroid/graphics/Rect;II)V:
				// three ints, a boolean, a Rect, then two ints. The order must therefore stay
				// imageId, distanceMode, quality, isCropped, cropRegion, originalWidth,
				// originalHeight.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (imageId);
				__args [1] = new JniArgumentValue (distanceMode);
				__args [2] = new JniArgumentValue (quality);
				__args [3] = new JniArgumentValue (isCropped);
				// A null cropRegion is passed as a zero handle, which Java receives as null.
				__args [4] = new JniArgumentValue ((cropRegion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cropRegion).Handle);
				__args [5] = new JniArgumentValue (originalWidth);
				__args [6] = new JniArgumentValue (originalHeight);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIIZLandroid/graphics/Rect;II)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZLandroid/graphics/Rect;II)V", this, __args);
			} finally {
				// Keeps the Rect wrapper reachable until the Java constructor returns, so its
				// handle is not released while Java still uses the argument.
				global::System.GC.KeepAlive (cropRegion);
			}
		}

		/// <summary>
		/// This is the handler named in the Register attribute of the CropRegion getter. When
		/// natives are registered for a managed subclass, the runtime calls it to get a delegate
		/// that routes Java calls of getCropRegion to n_GetCropRegion.
		/// </summary>
		static Delegate GetGetCropRegionHandler ()
		{
			if (cb_getCropRegion == null)
				cb_getCropRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCropRegion);
			return cb_getCropRegion;
		}

		/// <summary>
		/// Java entry point. It finds the managed wrapper for the Java this and reads the virtual
		/// CropRegion, so a subclass override runs. It returns a new local reference to the result,
		/// and a null Rect comes back as a zero handle.
		/// </summary>
		static IntPtr n_GetCropRegion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call frame,
			// not to the wrapper.
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CropRegion);
		}

		/// <summary>
		/// Same lazy build-and-cache as GetGetCropRegionHandler, for the setter, routing to
		/// n_SetCropRegion_Landroid_graphics_Rect_.
		/// </summary>
		static Delegate GetSetCropRegion_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setCropRegion_Landroid_graphics_Rect_ == null)
				cb_setCropRegion_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCropRegion_Landroid_graphics_Rect_);
			return cb_setCropRegion_Landroid_graphics_Rect_;
		}

		static void n_SetCropRegion_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cropRegion)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Rect reference also stays owned by the call frame. A zero native_cropRegion
			// yields a null Rect, which the ! passes on to the setter unchanged.
			global::Android.Graphics.Rect? cropRegion = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_cropRegion, JniHandleOwnership.DoNotTransfer);
			__this.CropRegion = cropRegion!;
		}

		/// <summary>
		/// Every get and set crosses into Java. Through the InvokeVirtual... helpers, an instance
		/// whose runtime type is a managed subclass calls this class's Java method nonvirtually, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Rect? CropRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getCropRegion' and count(parameter)=0]"
			[Register ("getCropRegion", "()Landroid/graphics/Rect;", "GetGetCropRegionHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot. It must
				// match the Java method exactly, or the lookup fails at run time.
				const string __id = "getCropRegion.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference, taking over the local reference. A null from Java
				// becomes null here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='setCropRegion' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
			[Register ("setCropRegion", "(Landroid/graphics/Rect;)V", "GetSetCropRegion_Landroid_graphics_Rect_Handler")]
			set {
				const string __id = "setCropRegion.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java's setCropRegion receives
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Rect wrapper alive until setCropRegion has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Builds and caches the connector that routes Java calls of isCropped to n_IsCropped.
		/// </summary>
		static Delegate GetIsCroppedHandler ()
		{
			if (cb_isCropped == null)
				cb_isCropped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCropped);
			return cb_isCropped;
		}

		/// <summary>
		/// Java entry point for isCropped. It reads the virtual Cropped, so a subclass override
		/// answers.
		/// </summary>
		static bool n_IsCropped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cropped;
		}

		/// <summary>
		/// Connector for setCropped, built once and cached in cb_setCropped_Z.
		/// </summary>
		static Delegate GetSetCropped_ZHandler ()
		{
			if (cb_setCropped_Z == null)
				cb_setCropped_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCropped_Z);
			return cb_setCropped_Z;
		}

		/// <summary>
		/// Java entry point for setCropped. It forwards the boolean to the virtual Cropped setter.
		/// </summary>
		static void n_SetCropped_Z (IntPtr jnienv, IntPtr native__this, bool cropped)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cropped = cropped;
		}

		/// <summary>
		/// Maps Java's isCropped/setCropped pair. The value travels as a single Z (boolean)
		/// argument.
		/// </summary>
		public virtual unsafe bool Cropped {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='isCropped' and count(parameter)=0]"
			[Register ("isCropped", "()Z", "GetIsCroppedHandler")]
			get {
				const string __id = "isCropped.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='setCropped' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCropped", "(Z)V", "GetSetCropped_ZHandler")]
			set {
				const string __id = "setCropped.(Z)V";
				// A value-type argument needs no KeepAlive, so there is no try/finally here,
				// unlike the CropRegion setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getOriginalHeight, routing to n_GetOriginalHeight. It is created on the
		/// first call only.
		/// </summary>
		static Delegate GetGetOriginalHeightHandler ()
		{
			if (cb_getOriginalHeight == null)
				cb_getOriginalHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOriginalHeight);
			return cb_getOriginalHeight;
		}

		/// <summary>
		/// Java entry point that returns the virtual OriginalHeight of the managed wrapper.
		/// </summary>
		static int n_GetOriginalHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalHeight;
		}

		/// <summary>
		/// Connector for setOriginalHeight, routing to n_SetOriginalHeight_I.
		/// </summary>
		static Delegate GetSetOriginalHeight_IHandler ()
		{
			if (cb_setOriginalHeight_I == null)
				cb_setOriginalHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOriginalHeight_I);
			return cb_setOriginalHeight_I;
		}

		/// <summary>
		/// Java entry point that assigns the incoming int to the virtual OriginalHeight.
		/// </summary>
		static void n_SetOriginalHeight_I (IntPtr jnienv, IntPtr native__this, int originalHeight)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OriginalHeight = originalHeight;
		}

		/// <summary>
		/// A plain int round trip. The managed side does no range check, so any int, negative or
		/// zero included, reaches Java's setter as given.
		/// </summary>
		public virtual unsafe int OriginalHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getOriginalHeight' and count(parameter)=0]"
			[Register ("getOriginalHeight", "()I", "GetGetOriginalHeightHandler")]
			get {
				const string __id = "getOriginalHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='setOriginalHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOriginalHeight", "(I)V", "GetSetOriginalHeight_IHandler")]
			set {
				const string __id = "setOriginalHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getOriginalWidth, cached in cb_getOriginalWidth after its first creation.
		/// </summary>
		static Delegate GetGetOriginalWidthHandler ()
		{
			if (cb_getOriginalWidth == null)
				cb_getOriginalWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOriginalWidth);
			return cb_getOriginalWidth;
		}

		/// <summary>
		/// Java entry point that returns the virtual OriginalWidth.
		/// </summary>
		static int n_GetOriginalWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalWidth;
		}

		/// <summary>
		/// Connector for setOriginalWidth, routing to n_SetOriginalWidth_I.
		/// </summary>
		static Delegate GetSetOriginalWidth_IHandler ()
		{
			if (cb_setOriginalWidth_I == null)
				cb_setOriginalWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOriginalWidth_I);
			return cb_setOriginalWidth_I;
		}

		/// <summary>
		/// Java entry point that assigns the incoming int to the virtual OriginalWidth.
		/// </summary>
		static void n_SetOriginalWidth_I (IntPtr jnienv, IntPtr native__this, int originalWidth)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OriginalWidth = originalWidth;
		}

		public virtual unsafe int OriginalWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getOriginalWidth' and count(parameter)=0]"
			[Register ("getOriginalWidth", "()I", "GetGetOriginalWidthHandler")]
			get {
				const string __id = "getOriginalWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='setOriginalWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOriginalWidth", "(I)V", "GetSetOriginalWidth_IHandler")]
			set {
				const string __id = "setOriginalWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getQuality, routing to n_GetQuality.
		/// </summary>
		static Delegate GetGetQualityHandler ()
		{
			if (cb_getQuality == null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuality);
			return cb_getQuality;
		}

		/// <summary>
		/// Java entry point that returns the virtual Quality.
		/// </summary>
		static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quality;
		}

		/// <summary>
		/// Connector for setQuality, routing to n_SetQuality_I.
		/// </summary>
		static Delegate GetSetQuality_IHandler ()
		{
			if (cb_setQuality_I == null)
				cb_setQuality_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQuality_I);
			return cb_setQuality_I;
		}

		/// <summary>
		/// Java entry point that assigns the incoming int to the virtual Quality.
		/// </summary>
		static void n_SetQuality_I (IntPtr jnienv, IntPtr native__this, int quality)
		{
			global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.VideoFrameTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Quality = quality;
		}

		/// <summary>
		/// Meant to hold one of the IEnumVideoFrameQuality values listed on the constructor
		/// (VfqHigh, VfqLow, VfqUnknown). The int passes through unchecked, so Java decides what
		/// any other value means.
		/// </summary>
		public virtual unsafe int Quality {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='getQuality' and count(parameter)=0]"
			[Register ("getQuality", "()I", "GetGetQualityHandler")]
			get {
				const string __id = "getQuality.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='VideoFrameTag']/method[@name='setQuality' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setQuality", "(I)V", "GetSetQuality_IHandler")]
			set {
				const string __id = "setQuality.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this .NET type. Every class handle, method lookup and call
		/// in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/VideoFrameTag", typeof (VideoFrameTag));
	}
}
