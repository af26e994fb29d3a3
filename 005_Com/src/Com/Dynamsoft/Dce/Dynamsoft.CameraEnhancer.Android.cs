/*
 * Wraps three Java classes from one Java package for .NET for Android: an arc drawing item with a
 * centre and a radius, a view with scan-laser and scan-region-mask settings, and a
 * build-configuration holder. Each wrapper keeps one static JniPeerMembers table keyed by its Java
 * class name, and its public constructors, properties and methods call Java through that table
 * using a "name.signature" id. For calls from Java into .NET, each overridable member pairs a
 * lazily cached delegate with a static n_ method. That method finds the managed wrapper for the
 * Java object and calls the managed member, so an override in a managed subclass runs when Java
 * calls the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dce {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/ArcDrawingItem", DoNotGenerateAcw=true)]
	public partial class ArcDrawingItem : global::Com.Dynamsoft.Dce.DrawingItem {
		/// <summary>
		/// JNI class handle for com/dynamsoft/dce/ArcDrawingItem, taken from the shared _members
		/// table, so it stays valid for as long as that table exists.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so calls made through the base type resolve
		/// against ArcDrawingItem's Java class rather than DrawingItem's.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the binding runtime compares against, alongside ThresholdType,
		/// when it decides how to dispatch a call for this type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered for this Java class; it always equals typeof(ArcDrawingItem) as
		/// passed to the XAPeerMembers constructor below.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected ArcDrawingItem (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by every member here; it resolves and caches the Java class
		/// and the method IDs looked up by each "name.signature" id string.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/dce/ArcDrawingItem", typeof (ArcDrawingItem));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/constructor[@name='ArcDrawingItem' and count(parameter)=2 and parameter[1][@type='android.graphics.Point'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Point;I)V", "")]
		public unsafe ArcDrawingItem (global::Android.Graphics.Point? centre, int radius) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already bound, for example one created from the Java side. Creating a second Java
			// instance would orphan it, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, matching the signature "(Landroid/graphics/Point;I)V": a Point, then
				// an int, with void as the return type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null centre is sent as a zero handle, which Java receives as null; the managed
				// Point is not copied, only its JNI handle is passed.
				__args [0] = new JniArgumentValue (centre == null ? IntPtr.Zero : ((global::Java.Lang.Object) centre).Handle);
				__args [1] = new JniArgumentValue (radius);
				// Passing the runtime type rather than typeof(ArcDrawingItem) lets a managed
				// subclass be created as its own Java peer class instead of the plain Java
				// ArcDrawingItem.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Point;I)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper own the new object's local reference, so the
				// wrapper becomes responsible for releasing it.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments; it must come after SetHandle,
				// because the Java object has to be bound to this wrapper first.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Point;I)V", this, __args);
			} finally {
				// Keeps the managed Point reachable until the JNI call has returned, so its Java
				// reference cannot be released while Java is still reading it.
				global::System.GC.KeepAlive (centre);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/constructor[@name='ArcDrawingItem' and count(parameter)=3 and parameter[1][@type='android.graphics.Point'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Point;II)V", "")]
		public unsafe ArcDrawingItem (global::Android.Graphics.Point? centre, int radius, [global::Android.Runtime.IntDefAttribute (Type = "Com.Dynamsoft.Dce.IEnumCoordinateBase", Fields = new string [] {"CbImage", "CbView"})] int coordinateBase) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the two-argument constructor: if a Java object is already bound, no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (centre == null ? IntPtr.Zero : ((global::Java.Lang.Object) centre).Handle);
				__args [1] = new JniArgumentValue (radius);
				// coordinateBase is passed as a raw int. The IntDef attribute lists CbImage and
				// CbView as intended values, but this code does not check the value.
				__args [2] = new JniArgumentValue (coordinateBase);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Point;II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Point;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (centre);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getCentre; it stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_getCentre;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Centre, so the runtime can find it by name when a
		/// managed subclass overrides Centre. It builds the delegate once and then reuses it.
		/// </summary>
		static Delegate GetGetCentreHandler ()
		{
			if (cb_getCentre is null)
				cb_getCentre = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCentre);
			return cb_getCentre;
		}

		/// <summary>
		/// Entry point when Java calls getCentre on an object whose managed class overrides Centre.
		/// It marshals the call back into .NET.
		/// </summary>
		static IntPtr n_GetCentre (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller still owns native__this; this method only borrows
			// it to look up the existing managed wrapper.
			global::Com.Dynamsoft.Dce.ArcDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ArcDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a local reference it can own. A null Centre converts to a zero handle,
			// which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Centre);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/method[@name='getCentre' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Point? Centre {
			// Third argument names the handler factory above, which links Java's virtual getCentre
			// to this managed property for subclasses.
			[Register ("getCentre", "()Landroid/graphics/Point;", "GetGetCentreHandler")]
			get {
				// Format is "javaName.signature". "()Landroid/graphics/Point;" means no arguments
				// and a Point result, and it must match the Java method exactly or the lookup
				// fails.
				const string __id = "getCentre.()Landroid/graphics/Point;";
		
				// A null argument pointer matches the empty "()" parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and returns a Point wrapper; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMediaType;
#pragma warning disable 0169
		static Delegate GetGetMediaTypeHandler ()
		{
			if (cb_getMediaType is null)
				cb_getMediaType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMediaType);
			return cb_getMediaType;
		}

		static int n_GetMediaType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.ArcDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ArcDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Java's getMediaType value through the managed property, so a managed
			// override decides the int that Java receives.
			return __this.MediaType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/method[@name='getMediaType' and count(parameter)=0]"
		public override unsafe int MediaType {
			// Overrides DrawingItem.MediaType; Java's getMediaType is reached by virtual dispatch,
			// so a Java subclass override also applies.
			[Register ("getMediaType", "()I", "GetGetMediaTypeHandler")]
			get {
				const string __id = "getMediaType.()I";
		
				// "()I" means no arguments and an int result, returned unchanged with no mapping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for Java's getRadius, built on first request by the handler factory
		/// below.
		/// </summary>
		static Delegate? cb_getRadius;
#pragma warning disable 0169
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius is null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRadius);
			return cb_getRadius;
		}

		/// <summary>
		/// Runs when Java calls getRadius on an object whose managed class overrides Radius; it
		/// returns the managed property's value.
		/// </summary>
		static int n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.ArcDrawingItem __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.ArcDrawingItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Radius;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='ArcDrawingItem']/method[@name='getRadius' and count(parameter)=0]"
		public virtual unsafe int Radius {
			// Links Java's getRadius to this property, so overrides in managed subclasses are seen
			// from Java.
			[Register ("getRadius", "()I", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()I";
		
				// The radius comes straight from Java as an int, with no range check on this side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/BoxView", DoNotGenerateAcw=true)]
	public partial class BoxView : global::Android.Views.View {
		/// <summary>
		/// JNI class handle for com/dynamsoft/dce/BoxView, taken from this class's own member table
		/// rather than from View's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only constructor that wraps an existing Java BoxView without creating a new one.
		/// </summary>
		protected BoxView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table shared by all BoxView members; it is keyed by the Java class name, which
		/// must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/dce/BoxView", typeof (BoxView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/constructor[@name='BoxView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BoxView (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already bound; the same guard appears
			// in every public BoxView constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, so the Java constructor, not this code,
				// decides what happens when there is no context.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/constructor[@name='BoxView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BoxView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is optional in the same way; null is sent to Java as a null AttributeSet.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both managed arguments are kept alive until the JNI calls have finished, so
				// their Java references are not released early.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/constructor[@name='BoxView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BoxView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is sent as a plain int; 0 is forwarded unchanged, and the Java
				// constructor decides how it is read.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/constructor[@name='BoxView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe BoxView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, in signature order: Context, AttributeSet, int, int. Reordering them
				// without changing the signature string would pass the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// defStyleRes fills the fourth slot, matching the final "I" in
				// "(Landroid/content/Context;Landroid/util/AttributeSet;II)V".
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getScanLaserVisible; the getter and setter each have their
		/// own delegate and factory.
		/// </summary>
		static Delegate? cb_getScanLaserVisible;
#pragma warning disable 0169
		static Delegate GetGetScanLaserVisibleHandler ()
		{
			if (cb_getScanLaserVisible is null)
				cb_getScanLaserVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetScanLaserVisible);
			return cb_getScanLaserVisible;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ScanLaserVisible; it reads the managed
		/// getter, so the override decides the result.
		/// </summary>
		static bool n_GetScanLaserVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanLaserVisible;
		}
#pragma warning restore 0169

		static Delegate? cb_setScanLaserVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetScanLaserVisible_ZHandler ()
		{
			if (cb_setScanLaserVisible_Z is null)
				cb_setScanLaserVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScanLaserVisible_Z);
			return cb_setScanLaserVisible_Z;
		}

		/// <summary>
		/// The setter counterpart: the visible flag from Java is written through the managed
		/// property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetScanLaserVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, not straight to Java, so a managed override of
			// the setter is not bypassed.
			__this.ScanLaserVisible = visible;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/method[@name='getScanLaserVisible' and count(parameter)=0]"
		public virtual unsafe bool ScanLaserVisible {
			[Register ("getScanLaserVisible", "()Z", "GetGetScanLaserVisibleHandler")]
			get {
				const string __id = "getScanLaserVisible.()Z";
		
				// "()Z" means no arguments and a boolean result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// The setter has its own Register entry, because Java's setScanLaserVisible is a
			// separate method from the getter.
			[Register ("setScanLaserVisible", "(Z)V", "GetSetScanLaserVisible_ZHandler")]
			set {
				const string __id = "setScanLaserVisible.(Z)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled as a JNI boolean to fill the single Z parameter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same getter and setter pattern as ScanLaserVisible, here applied to the scan-region mask
		/// flag.
		/// </summary>
		static Delegate? cb_getScanRegionMaskVisible;
#pragma warning disable 0169
		static Delegate GetGetScanRegionMaskVisibleHandler ()
		{
			if (cb_getScanRegionMaskVisible is null)
				cb_getScanRegionMaskVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetScanRegionMaskVisible);
			return cb_getScanRegionMaskVisible;
		}

		static bool n_GetScanRegionMaskVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanRegionMaskVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the mask setter; it is built on first use and then reused for every
		/// call.
		/// </summary>
		static Delegate? cb_setScanRegionMaskVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetScanRegionMaskVisible_ZHandler ()
		{
			if (cb_setScanRegionMaskVisible_Z is null)
				cb_setScanRegionMaskVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScanRegionMaskVisible_Z);
			return cb_setScanRegionMaskVisible_Z;
		}

		static void n_SetScanRegionMaskVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanRegionMaskVisible = visible;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/method[@name='getScanRegionMaskVisible' and count(parameter)=0]"
		public virtual unsafe bool ScanRegionMaskVisible {
			// Maps Java's getScanRegionMaskVisible to this getter, so managed overrides are seen
			// from Java.
			[Register ("getScanRegionMaskVisible", "()Z", "GetGetScanRegionMaskVisibleHandler")]
			get {
				const string __id = "getScanRegionMaskVisible.()Z";
		
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Maps Java's setScanRegionMaskVisible to this setter; "(Z)V" means one boolean
			// argument and no result.
			[Register ("setScanRegionMaskVisible", "(Z)V", "GetSetScanRegionMaskVisible_ZHandler")]
			set {
				const string __id = "setScanRegionMaskVisible.(Z)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's onDraw; it is needed so drawing callbacks from Java reach a
		/// managed override of OnDraw.
		/// </summary>
		static Delegate? cb_onDraw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_ is null)
				cb_onDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDraw_Landroid_graphics_Canvas_);
			return cb_onDraw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Called from Java during drawing. It wraps the receiver and the canvas, then dispatches
		/// to the managed OnDraw.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The canvas reference belongs to the Java caller (DoNotTransfer), so this wrapper
			// must not release it.
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual OnDraw: a managed subclass override runs, and otherwise the base
			// implementation forwards back to Java's onDraw.
			__this.OnDraw (canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void OnDraw (global::Android.Graphics.Canvas? canvas)
		{
			// Java's onDraw is reached by virtual dispatch, so this id is resolved against the
			// object's actual Java class.
			const string __id = "onDraw.(Landroid/graphics/Canvas;)V";
		
			// The try/finally keeps canvas alive even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Cached delegate for Java's setScanRegionMaskStyle with signature (IIF)V.
		/// </summary>
		static Delegate? cb_setScanRegionMaskStyle_IIF;
#pragma warning disable 0169
		static Delegate GetSetScanRegionMaskStyle_IIFHandler ()
		{
			if (cb_setScanRegionMaskStyle_IIF is null)
				cb_setScanRegionMaskStyle_IIF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIF_V) n_SetScanRegionMaskStyle_IIF);
			return cb_setScanRegionMaskStyle_IIF;
		}

		/// <summary>
		/// Receives two ints and a float from Java and passes them, in the same order, to the
		/// managed method.
		/// </summary>
		static void n_SetScanRegionMaskStyle_IIF (IntPtr jnienv, IntPtr native__this, int strokeColor, int surroundingColor, float strokeWidth)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetScanRegionMaskStyle (strokeColor, surroundingColor, strokeWidth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/method[@name='setScanRegionMaskStyle' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("setScanRegionMaskStyle", "(IIF)V", "GetSetScanRegionMaskStyle_IIFHandler")]
		public virtual unsafe void SetScanRegionMaskStyle (int strokeColor, int surroundingColor, float strokeWidth)
		{
			// "(IIF)V" means int strokeColor, int surroundingColor, float strokeWidth and no
			// result; the argument order below must follow it.
			const string __id = "setScanRegionMaskStyle.(IIF)V";
		
			// The colours are plain ints and the width a float; no range or format check happens
			// before they go to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (strokeColor);
			__args [1] = new JniArgumentValue (surroundingColor);
			__args [2] = new JniArgumentValue (strokeWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java's setToY, which takes one float.
		/// </summary>
		static Delegate? cb_setToY_F;
#pragma warning disable 0169
		static Delegate GetSetToY_FHandler ()
		{
			if (cb_setToY_F is null)
				cb_setToY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetToY_F);
			return cb_setToY_F;
		}

		/// <summary>
		/// Lets Java's setToY run a managed override of SetToY, passing the float through
		/// unchanged.
		/// </summary>
		static void n_SetToY_F (IntPtr jnienv, IntPtr native__this, float toY)
		{
			global::Com.Dynamsoft.Dce.BoxView __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dce.BoxView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetToY (toY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BoxView']/method[@name='setToY' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setToY", "(F)V", "GetSetToY_FHandler")]
		public virtual unsafe void SetToY (float toY)
		{
			// "(F)V" means a single float argument and no result.
			const string __id = "setToY.(F)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// toY is passed as a JNI float with no rounding or clamping.
			__args [0] = new JniArgumentValue (toY);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/dynamsoft/dce/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BuildConfig']/field[@name='GALBEFEN_PRODUCT_VERSION']"
		[global::Android.Runtime.Register ("GALBEFEN_PRODUCT_VERSION")]
		public const string GalbefenProductVersion = (string) "4.2.20";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.dynamsoft.dce";
		/// <summary>
		/// JNI class handle for com/dynamsoft/dce/BuildConfig. The constants above are C# consts,
		/// so reading them never touches Java or this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly and the runtime can wrap an existing Java BuildConfig
		/// object.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table used only by the constructor and the runtime; the constants need no lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dynamsoft/dce/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.dce']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructors, an already bound handle means no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" takes no arguments, so null is passed in place of an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes the Java no-argument constructor after the handle has been bound to this
			// wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
