/*
 * Wraps a Java class for .NET for Android code over JNI, so that C# callers can reach its static
 * methods, its INSTANCE singleton field and one instance method. Apart from RemoveAllListeners and
 * the two events, each public method is a static wrapper that follows the same path. It turns each
 * argument into a JNI value, using an object's Handle, IntPtr.Zero for null, or a new local
 * reference for strings and lists. It places those values on the stack in descriptor order and
 * invokes the Java method through the shared static _members cache, keyed by "name.descriptor". It
 * then releases the local references and keeps the managed peers alive in a finally block. The
 * Error and Success events share one weakly held listener implementor that is registered through
 * SetShowFreightDocumentListListener. A nested WhenMappings peer carries only the binding plumbing
 * and its own member cache.
 */
namespace Org.Zaldaza.Sdk
{
	using System;
	using Android.Runtime;
	using Java.Interop;

	/// <summary>
	/// <para>Singleton class and interface to call all methods from ZaldaZa SDK.</para>
	/// </summary>
	/// <java-name>
	/// org/zaldaza/sdk/ZaldaZa
	/// </java-name>
	[global::Android.Runtime.Register ("org/zaldaza/sdk/ZaldaZa", DoNotGenerateAcw=true)]
	public sealed class ZaldaZa : global::Java.Lang.Object {
		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[Register ("INSTANCE")]
		public static global::Org.Zaldaza.Sdk.ZaldaZa? Instance {
			// Nothing is cached here: each get reads the static Java field again through JNI and
			// resolves a managed wrapper for whatever object the field holds at that moment.
			get {
				// The key is the field name, a dot and its JNI type descriptor, here an object of
				// class org/zaldaza/sdk/ZaldaZa. GetObjectValue yields a local reference;
				// TransferLocalRef hands that reference to GetObject, which takes ownership and
				// releases it, so the getter leaves no local reference behind on the JNI frame. A
				// null field value comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.ZaldaZa> (_members.StaticFields.GetObjectValue ("INSTANCE.Lorg/zaldaza/sdk/ZaldaZa;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns the class reference cached by _members for
		/// org/zaldaza/sdk/ZaldaZa.
		/// </summary>
		internal static new IntPtr class_ref {
			// The handle belongs to _members, which holds it for the life of the type, so code
			// that reads class_ref must not delete it or store it past the type's lifetime.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These two attributes only hide the property from debugger variable windows and editor
		/// completion; the runtime still reads it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All wrappers of this type return the same static cache, so JNI method and field
			// lookups done through one instance are shared by every other instance and by the
			// static wrappers.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType below give the Java.Lang.Object base the Java class
		/// handle and the managed type for this binding level; both come from _members, so they
		/// stay consistent with class_ref and JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle that class_ref returns, the Java class registered in _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is ZaldaZa itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer says whether
		/// the wrapper takes over and releases the given reference. Because it is internal, managed
		/// code never builds a ZaldaZa itself; the singleton comes from Instance.
		/// </summary>
		internal ZaldaZa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single member cache behind every JNI call in this type. Lookups are made by string
		/// keys, the Java class name here and the "name.descriptor" keys in each wrapper, so a key
		/// that does not match the Java class only fails when that call runs, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/ZaldaZa", typeof (global::Org.Zaldaza.Sdk.ZaldaZa));

		/// <java-name>
		/// accessCodeLogin
		/// </java-name>
		[global::Android.Runtime.Register ("accessCodeLogin", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V", "")]
		public static unsafe void AccessCodeLogin (global::Android.App.Activity? activity, string? accessCode, global::Org.Zaldaza.Sdk.Model.Params.LoginParams? loginParams)
		{
			// The C# string becomes a new Java string through a local JNI reference. It is created
			// before the try so that the finally block below can always release it once the call
			// returns or throws.
			IntPtr native_accessCode = global::Android.Runtime.JNIEnv.NewString (accessCode);
			try {
				// Three slots, one per parameter in the descriptor "(Activity; String;
				// LoginParams)V". The buffer lives on this stack frame and is valid only until the
				// method returns, which is long enough because the Java call is synchronous from
				// this thread.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null activity becomes IntPtr.Zero, which JNI receives as Java null. The cast
				// to Java.Lang.Object only exposes Handle; Activity already derives from it.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_accessCode);
				__args [2] = new JniArgumentValue ((loginParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginParams).Handle);
				// The key is the Java method name, a dot and its JNI descriptor; V means the Java
				// method returns nothing. Slot order in __args has to match the parameter order in
				// that descriptor.
				_members.StaticMethods.InvokeVoidMethod ("accessCodeLogin.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V", __args);
			} finally {
				// Local references are limited per JNI frame, so deleting the string reference
				// here stops repeated calls from the same native frame from piling them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accessCode);
				// GC.KeepAlive holds the managed wrappers reachable until after the Java call;
				// without it the collector could finalize a wrapper whose Handle is still being
				// used by the call.
				GC.KeepAlive (activity);
				GC.KeepAlive (loginParams);
			}
		}

		/// <java-name>
		/// addObservation
		/// </java-name>
		[global::Android.Runtime.Register ("addObservation", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;)V", "")]
		public static unsafe void AddObservation (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.AddObservationParams? addObservationParams)
		{
			// The freight document id is passed as a Java string local reference, which the
			// finally block below releases.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots for (Activity, String, AddObservationParams), in the same order as
				// the descriptor on the next line.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((addObservationParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addObservationParams).Handle);
				// Only this overload and the next one map to addObservation; the parameter lists
				// differ, so the C# compiler and the JNI descriptor each select one overload.
				_members.StaticMethods.InvokeVoidMethod ("addObservation.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;)V", __args);
			} finally {
				// The string reference is released first, and then the two object wrappers are
				// kept alive; neither step depends on the other, but both must run even if the
				// Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (addObservationParams);
			}
		}

		/// <java-name>
		/// addObservation
		/// </java-name>
		[global::Android.Runtime.Register ("addObservation", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void AddObservation (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.AddObservationParams? addObservationParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// This overload matches the previous one except for a trailing LoginCredentials
			// parameter.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots instead of three: the credentials go last, at index 3, because the
				// descriptor lists LoginCredentials after AddObservationParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((addObservationParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addObservationParams).Handle);
				// Null credentials are sent as Java null, just as they are for any other object
				// argument; no managed check rejects them.
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The descriptor differs from the three-argument overload only by the extra
				// LoginCredentials type before ")V", and that difference is what lets JNI resolve
				// the four-parameter Java method.
				_members.StaticMethods.InvokeVoidMethod ("addObservation.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (addObservationParams);
				// Each object passed in is kept alive, so three KeepAlive calls go with the three
				// object arguments; the string needs DeleteLocalRef instead.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// addRti
		/// </java-name>
		[global::Android.Runtime.Register ("addRti", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;)V", "")]
		public static unsafe void AddRti (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? rti)
		{
			// The id becomes a Java string local reference that lives until the finally block.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots matching (Activity, String, AddRtiParam).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// The parameter type lives in the goods subpackage, so the descriptor names
				// org/zaldaza/sdk/model/params/goods/AddRtiParam rather than the params package
				// used by most other calls.
				__args [2] = new JniArgumentValue ((rti == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rti).Handle);
				// If the goods package path in this key did not match the Java class, the method
				// lookup would fail when this runs.
				_members.StaticMethods.InvokeVoidMethod ("addRti.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// The rti wrapper stays reachable until after the Java call, so its Handle remains
				// valid for the whole call.
				GC.KeepAlive (rti);
			}
		}

		/// <java-name>
		/// addRti
		/// </java-name>
		[global::Android.Runtime.Register ("addRti", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void AddRti (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? rti, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Overload of AddRti with LoginCredentials appended; the marshalling is otherwise the
			// same.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots; for example, index 2 is the rti handle and index 3 is the
				// credentials handle, matching the descriptor's third and fourth types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((rti == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rti).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The four-parameter descriptor selects the Java overload that takes credentials.
				_members.StaticMethods.InvokeVoidMethod ("addRti.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (rti);
				// Three KeepAlive calls for the three object arguments; the id string is cleaned
				// up with DeleteLocalRef above.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// addStructuredGood
		/// </java-name>
		[global::Android.Runtime.Register ("addStructuredGood", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;)V", "")]
		public static unsafe void AddStructuredGood (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? good)
		{
			// The id is turned into a Java string before the try so that the finally block can
			// release it.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots for (Activity, String, AddStructuredGoodParam).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// Like AddRti, this parameter type comes from the goods subpackage, and its path
				// in the descriptor has to match.
				__args [2] = new JniArgumentValue ((good == null) ? IntPtr.Zero : ((global::Java.Lang.Object) good).Handle);
				// The key combines the Java name addStructuredGood with its descriptor; the C#
				// method name is only the PascalCase form and plays no part in the lookup.
				_members.StaticMethods.InvokeVoidMethod ("addStructuredGood.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// The good wrapper is kept reachable until the Java call has returned.
				GC.KeepAlive (good);
			}
		}

		/// <java-name>
		/// addStructuredGood
		/// </java-name>
		[global::Android.Runtime.Register ("addStructuredGood", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void AddStructuredGood (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? good, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Same as the previous overload with LoginCredentials added as a fourth argument.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots, with the credentials last to follow the descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((good == null) ? IntPtr.Zero : ((global::Java.Lang.Object) good).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The trailing LoginCredentials type in the descriptor picks the credentials
				// overload on the Java side.
				_members.StaticMethods.InvokeVoidMethod ("addStructuredGood.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (good);
				// All three object arguments are kept alive past the call.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// changeLauncherIconVisibility
		/// </java-name>
		[global::Android.Runtime.Register ("changeLauncherIconVisibility", "(Landroid/app/Activity;Z)V", "")]
		public static unsafe void ChangeLauncherIconVisibility (global::Android.App.Activity? activity, bool isVisible)
		{
			// No string or list is converted here, so nothing needs DeleteLocalRef; the try exists
			// only so that the activity is kept alive in the finally block.
			try {
				// Two slots for (Activity, boolean).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The C# bool goes in as a JNI boolean, which matches the Z in the descriptor
				// "(Landroid/app/Activity;Z)V".
				__args [1] = new JniArgumentValue (isVisible);
				// As with the other void wrappers, anything thrown by the Java method surfaces
				// here as a managed exception, and the finally block still runs.
				_members.StaticMethods.InvokeVoidMethod ("changeLauncherIconVisibility.(Landroid/app/Activity;Z)V", __args);
			} finally {
				// Only the activity needs keeping alive; the bool is a value already copied into
				// the argument slot.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// createFreightDocument
		/// </java-name>
		[global::Android.Runtime.Register ("createFreightDocument", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void CreateFreightDocument (global::Android.App.Activity? activity, string? contentAsJson)
		{
			// The JSON text is passed on as a plain Java string; this wrapper does not parse or
			// check it.
			IntPtr native_contentAsJson = global::Android.Runtime.JNIEnv.NewString (contentAsJson);
			try {
				// Two slots for (Activity, String).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_contentAsJson);
				// The descriptor "(Landroid/app/Activity;Ljava/lang/String;)V" selects the
				// two-argument Java overload of createFreightDocument.
				_members.StaticMethods.InvokeVoidMethod ("createFreightDocument.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				// The string reference is released whether or not the Java call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentAsJson);
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// createFreightDocument
		/// </java-name>
		[global::Android.Runtime.Register ("createFreightDocument", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void CreateFreightDocument (global::Android.App.Activity? activity, string? contentAsJson, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of CreateFreightDocument: same JSON string handling with one
			// more object argument.
			IntPtr native_contentAsJson = global::Android.Runtime.JNIEnv.NewString (contentAsJson);
			try {
				// Three slots: activity, JSON string and credentials, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_contentAsJson);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// Adding LoginCredentials before ")V" is the only change from the two-argument
				// key.
				_members.StaticMethods.InvokeVoidMethod ("createFreightDocument.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentAsJson);
				GC.KeepAlive (activity);
				// Both object arguments are kept alive until after the call.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// The try holds no resources to free; its finally only keeps the context alive.
			try {
				// One slot for the single Context parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Both Init overloads take one nullable reference type, so the C# call Init(null)
				// does not compile as ambiguous; callers must pass a typed value, and the
				// descriptor then chooses between the Context and Environment Java overloads.
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps the context wrapper reachable until the Java init call has returned.
				GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Lorg/zaldaza/sdk/model/Environment;)V", "")]
		public static unsafe void Init (global::Org.Zaldaza.Sdk.Model.Environment? environment)
		{
			// Environment overload of Init; the argument is marshalled exactly like the Context
			// overload above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null environment reaches Java as null only when the call is written with a
				// typed variable or a cast, because of the Init(null) ambiguity noted above.
				__args [0] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
				// The descriptor names org/zaldaza/sdk/model/Environment, so this key only
				// resolves the Java init overload that takes that type.
				_members.StaticMethods.InvokeVoidMethod ("init.(Lorg/zaldaza/sdk/model/Environment;)V", __args);
			} finally {
				// The environment wrapper stays alive until the call has finished.
				GC.KeepAlive (environment);
			}
		}

		/// <java-name>
		/// isAppInstalled
		/// </java-name>
		[global::Android.Runtime.Register ("isAppInstalled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAppInstalled (global::Android.Content.Context? context)
		{
			// The return inside the try still lets the finally block run, after the Java method
			// has produced its value and before the caller receives it.
			try {
				// One slot for the Context argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// InvokeBooleanMethod is used because the descriptor ends in Z, a boolean return;
				// it must match the return type, just as the void wrappers use InvokeVoidMethod
				// for V.
				return _members.StaticMethods.InvokeBooleanMethod ("isAppInstalled.(Landroid/content/Context;)Z", __args);
			} finally {
				// Keeps the context reachable through the Java call.
				GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// isAppInstalled
		/// </java-name>
		[global::Android.Runtime.Register ("isAppInstalled", "(Landroid/content/Context;Lorg/zaldaza/sdk/model/Environment;)Z", "")]
		public static unsafe bool IsAppInstalled (global::Android.Content.Context? context, global::Org.Zaldaza.Sdk.Model.Environment? environment)
		{
			// Two-argument form of IsAppInstalled that also passes an Environment.
			try {
				// Two slots: index 0 is the context and index 1 is the environment.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
				// The Java boolean result is returned directly, with no caching, so each call asks
				// the Java side again.
				return _members.StaticMethods.InvokeBooleanMethod ("isAppInstalled.(Landroid/content/Context;Lorg/zaldaza/sdk/model/Environment;)Z", __args);
			} finally {
				GC.KeepAlive (context);
				// Both wrappers are kept alive until after the boolean result has come back.
				GC.KeepAlive (environment);
			}
		}

		/// <java-name>
		/// login
		/// </java-name>
		[global::Android.Runtime.Register ("login", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V", "")]
		public static unsafe void Login (global::Android.App.Activity? activity, string? username, string? password, global::Org.Zaldaza.Sdk.Model.Params.LoginParams? loginParams)
		{
			// Username and password each become a separate Java string local reference.
			IntPtr native_username = global::Android.Runtime.JNIEnv.NewString (username);
			// Both strings are created before the try so that the finally block can release both.
			IntPtr native_password = global::Android.Runtime.JNIEnv.NewString (password);
			try {
				// Four slots: activity, username, password and LoginParams, which matches the
				// descriptor's two consecutive Ljava/lang/String; entries.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Username goes in slot 1 and password in slot 2; swapping these two lines would
				// still compile and would pass the values to the wrong Java parameters, because
				// both slots have the same JNI type.
				__args [1] = new JniArgumentValue (native_username);
				__args [2] = new JniArgumentValue (native_password);
				__args [3] = new JniArgumentValue ((loginParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginParams).Handle);
				// The key selects the Java login overload that takes two strings and a
				// LoginParams.
				_members.StaticMethods.InvokeVoidMethod ("login.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_username);
				// Each string reference is deleted on its own, since each was a separate NewString
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
				GC.KeepAlive (activity);
				// Only the two object wrappers need KeepAlive; the strings exist only as the local
				// references deleted above.
				GC.KeepAlive (loginParams);
			}
		}

		/// <java-name>
		/// logout
		/// </java-name>
		[global::Android.Runtime.Register ("logout", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Logout (global::Android.App.Activity? activity)
		{
			// Single-argument wrapper; the try and finally only hold the activity alive.
			try {
				// One slot for the activity.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The descriptor "(Landroid/app/Activity;)V" selects the one-parameter Java
				// logout.
				_members.StaticMethods.InvokeVoidMethod ("logout.(Landroid/app/Activity;)V", __args);
			} finally {
				// Keeps the activity wrapper alive until logout has returned.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// poll
		/// </java-name>
		[global::Android.Runtime.Register ("poll", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Poll (global::Android.App.Activity? activity)
		{
			// Same shape as Logout: one activity argument and no local references to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed on as Java null; there is no managed null check.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The key matches the Java method poll with a single Activity parameter.
				_members.StaticMethods.InvokeVoidMethod ("poll.(Landroid/app/Activity;)V", __args);
			} finally {
				// The activity is kept reachable until the call ends.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// preloadFreightDocuments
		/// </java-name>
		[global::Android.Runtime.Register ("preloadFreightDocuments", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/PreloadParams;)V", "")]
		public static unsafe void PreloadFreightDocuments (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.PreloadParams? @params)
		{
			// @params is a C# verbatim identifier, needed because params is a keyword; it is a
			// normal parameter named params.
			try {
				// Two slots: activity and PreloadParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// The PreloadParams type in the descriptor has to match the Java class path for
				// the lookup to succeed.
				_members.StaticMethods.InvokeVoidMethod ("preloadFreightDocuments.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/PreloadParams;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				// Both object arguments are kept alive past the call.
				GC.KeepAlive (@params);
			}
		}

		/// <java-name>
		/// processResult
		/// </java-name>
		[global::Android.Runtime.Register ("processResult", "(IILandroid/content/Intent;)V", "")]
		public static unsafe void ProcessResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			// Both integers are value types copied into the argument slots, so only the Intent
			// needs keeping alive in the finally block.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (resultCode);
				// A null Intent is forwarded as Java null.
				__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// The key marks this as a static Java method taking int, int and Intent and
				// returning nothing.
				_members.StaticMethods.InvokeVoidMethod ("processResult.(IILandroid/content/Intent;)V", __args);
			} finally {
				// Keeps the Intent wrapper reachable until the Java call returns.
				GC.KeepAlive (data);
			}
		}

		/// <java-name>
		/// removeAllListeners
		/// </java-name>
		[global::Android.Runtime.Register ("removeAllListeners", "()V", "")]
		public unsafe void RemoveAllListeners ()
		{
			// Instance calls look up their JNI method through this key, just as the static
			// wrappers do.
			const string __id = "removeAllListeners.()V";
			try {
				// This is an instance method, unlike the static calls around it, so it must be
				// called on an object such as Instance. The non-virtual call runs the ZaldaZa
				// implementation directly. The null argument pointer matches the empty parameter
				// list of "()V".
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// setDebugLogEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("setDebugLogEnabled", "(Z)V", "")]
		public static unsafe void SetDebugLogEnabled (bool isEnabled)
		{
			// There is no try and finally here, because a bool argument creates no local reference
			// to delete and no managed wrapper to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool maps to the single Z in "(Z)V".
			__args [0] = new JniArgumentValue (isEnabled);
			// A static void call, like the other wrappers, through the shared static member cache.
			_members.StaticMethods.InvokeVoidMethod ("setDebugLogEnabled.(Z)V", __args);
		}

		/// <java-name>
		/// setFreightDocumentForLegalComplianceListener
		/// </java-name>
		[global::Android.Runtime.Register ("setFreightDocumentForLegalComplianceListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetFreightDocumentForLegalComplianceListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// The listener parameter is typed as an interface, so the cast to Java.Lang.Object is
			// checked at run time: an implementation that does not derive from Java.Lang.Object
			// makes it throw InvalidCastException before the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent to Java as null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The descriptor names org/zaldaza/sdk/callbacks/VoidListener; the managed
				// IVoidListener stands for that Java interface.
				_members.StaticMethods.InvokeVoidMethod ("setFreightDocumentForLegalComplianceListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", __args);
			} finally {
				// KeepAlive covers only the duration of this call; once it returns, the listener's
				// managed lifetime depends on whatever references the caller keeps.
				GC.KeepAlive (listener);
			}
		}

		/// <java-name>
		/// setPushNotificationsEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("setPushNotificationsEnabled", "(Landroid/app/Activity;Z)V", "")]
		public static unsafe void SetPushNotificationsEnabled (global::Android.App.Activity? activity, bool enable)
		{
			// Two arguments, an activity and a bool; nothing needs DeleteLocalRef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// enable is passed as the JNI boolean that matches the Z in the descriptor.
				__args [1] = new JniArgumentValue (enable);
				// The key selects the static setPushNotificationsEnabled taking (Activity,
				// boolean).
				_members.StaticMethods.InvokeVoidMethod ("setPushNotificationsEnabled.(Landroid/app/Activity;Z)V", __args);
			} finally {
				// Only the activity wrapper needs keeping alive.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// setPushNotificationsStatusListener
		/// </java-name>
		[global::Android.Runtime.Register ("setPushNotificationsStatusListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetPushNotificationsStatusListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// Same listener marshalling as SetFreightDocumentForLegalComplianceListener: the
			// implementation must derive from Java.Lang.Object for the cast to succeed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The key differs from the other listener setters only in the method name; all
				// four take the same VoidListener type.
				_members.StaticMethods.InvokeVoidMethod ("setPushNotificationsStatusListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", __args);
			} finally {
				// Keeps the listener alive only until this call returns.
				GC.KeepAlive (listener);
			}
		}

		/// <java-name>
		/// setShowFilteredFreightDocumentListListener
		/// </java-name>
		[global::Android.Runtime.Register ("setShowFilteredFreightDocumentListListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetShowFilteredFreightDocumentListListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// Another VoidListener setter with the same interface-to-Java.Lang.Object cast rule.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Only the Java method name separates this key from the other VoidListener
				// setters, so this string decides which Java setter receives the listener.
				_members.StaticMethods.InvokeVoidMethod ("setShowFilteredFreightDocumentListListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", __args);
			} finally {
				// The listener is kept reachable for the length of the call.
				GC.KeepAlive (listener);
			}
		}

		/// <java-name>
		/// setShowFreightDocumentListListener
		/// </java-name>
		[global::Android.Runtime.Register ("setShowFreightDocumentListListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetShowFreightDocumentListListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// This is the setter that the Error and Success events call, both to register their
			// shared implementor and to pass null when the last handler is removed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// When called from the events, the argument is the IVoidListenerImplementor made
				// by __CreateIVoidListenerImplementor, which satisfies the Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calling this method directly reaches the same Java setter as the events do, but
				// it does not update weak_implementor_SetShowFreightDocumentListListener.
				_members.StaticMethods.InvokeVoidMethod ("setShowFreightDocumentListListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", __args);
			} finally {
				// Keeps the listener alive only until the Java setter returns.
				GC.KeepAlive (listener);
			}
		}

		/// <java-name>
		/// setUpdateArrivalDepartureTimesListener
		/// </java-name>
		[global::Android.Runtime.Register ("setUpdateArrivalDepartureTimesListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetUpdateArrivalDepartureTimesListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// Another VoidListener setter with the same marshalling and the same cast rule.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The method name in this key is the only difference from the other VoidListener
				// setters.
				_members.StaticMethods.InvokeVoidMethod ("setUpdateArrivalDepartureTimesListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", __args);
			} finally {
				// The listener stays reachable until the call has finished.
				GC.KeepAlive (listener);
			}
		}

		/// <java-name>
		/// showFilteredFreightDocumentsList
		/// </java-name>
		[global::Android.Runtime.Register ("showFilteredFreightDocumentsList", "(Landroid/app/Activity;Ljava/util/List;)V", "")]
		public static unsafe void ShowFilteredFreightDocumentsList (global::Android.App.Activity? activity, global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus?>? statuses)
		{
			// JavaList.ToLocalJniHandle gets a local reference to a java.util.List for statuses,
			// which matches the Ljava/util/List; in the descriptor. The reference is created
			// before the try so that the finally block releases it.
			IntPtr native_statuses = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus>.ToLocalJniHandle (statuses);
			try {
				// Two slots: activity and the list reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The list is passed as the handle returned above, not through a Handle property.
				__args [1] = new JniArgumentValue (native_statuses);
				// The descriptor names only java/util/List, because JNI descriptors carry no
				// generic element type; the FreightDocumentStatus element type matters only on the
				// managed side.
				_members.StaticMethods.InvokeVoidMethod ("showFilteredFreightDocumentsList.(Landroid/app/Activity;Ljava/util/List;)V", __args);
			} finally {
				// The list reference is a local JNI reference like the strings elsewhere, so it is
				// deleted here after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statuses);
				GC.KeepAlive (activity);
				// statuses is also kept alive, so the managed list stays reachable until the Java
				// call has returned.
				GC.KeepAlive (statuses);
			}
		}

		/// <java-name>
		/// showFilteredFreightDocumentsList
		/// </java-name>
		[global::Android.Runtime.Register ("showFilteredFreightDocumentsList", "(Landroid/app/Activity;Ljava/util/List;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFilteredFreightDocumentsList (global::Android.App.Activity? activity, global::System.Collections.Generic.IList<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus?>? statuses, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Same list conversion as the two-argument overload, followed by credentials.
			IntPtr native_statuses = global::Android.Runtime.JavaList<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus>.ToLocalJniHandle (statuses);
			try {
				// Three slots: activity, list reference and credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_statuses);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The trailing LoginCredentials type in the key selects the credentials overload.
				_members.StaticMethods.InvokeVoidMethod ("showFilteredFreightDocumentsList.(Landroid/app/Activity;Ljava/util/List;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statuses);
				GC.KeepAlive (activity);
				GC.KeepAlive (statuses);
				// Three KeepAlive calls match the three managed references passed in; the list's
				// local JNI reference was deleted just above.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// showFreightDocument
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocument", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ShowFreightDocument (global::Android.App.Activity? activity, string? freightDocumentId)
		{
			// The id becomes a Java string local reference that the finally block below releases.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Two slots: activity and id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// This key selects the showFreightDocument overload without a sign button flag.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocument.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				// Keeps the activity alive through the call.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// showFreightDocument
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocument", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public static unsafe void ShowFreightDocument (global::Android.App.Activity? activity, string? freightDocumentId, bool showSignButton)
		{
			// Three-argument overload that adds a boolean flag after the id.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots in descriptor order: object, string, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// showSignButton fills slot 2, which matches the Z that follows the String in the
				// descriptor.
				__args [2] = new JniArgumentValue (showSignButton);
				// The Z in this key separates it from the two-argument overload.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocument.(Landroid/app/Activity;Ljava/lang/String;Z)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				// The bool needs no KeepAlive; only the activity wrapper does.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// showFreightDocument
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocument", "(Landroid/app/Activity;Ljava/lang/String;ZLorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFreightDocument (global::Android.App.Activity? activity, string? freightDocumentId, bool showSignButton, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Four-argument overload: id, flag and credentials.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots: activity, id, flag, credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// Here the boolean sits between the string and the credentials, matching
				// "Ljava/lang/String;ZLorg/...LoginCredentials;" in the key.
				__args [2] = new JniArgumentValue (showSignButton);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// Any change to the parameter order has to be made in both the slot indices and
				// this descriptor, or JNI will find no matching method.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocument.(Landroid/app/Activity;Ljava/lang/String;ZLorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Activity and credentials are the two object arguments to keep alive.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// showFreightDocumentPdf
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentPdf", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ShowFreightDocumentPdf (global::Android.App.Activity? activity, string? freightDocumentId)
		{
			// Converts the id to a Java string that lives until the finally block.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Two slots: activity and id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// The key selects the two-argument showFreightDocumentPdf.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentPdf.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				// Keeps the activity alive until the call returns.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// showFreightDocumentPdf
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentPdf", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFreightDocumentPdf (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of ShowFreightDocumentPdf.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots: activity, id and credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The LoginCredentials entry in the descriptor picks the three-parameter Java
				// overload.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentPdf.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both object arguments stay reachable until after the call.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// showFreightDocumentPdfQrCode
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentPdfQrCode", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ShowFreightDocumentPdfQrCode (global::Android.App.Activity? activity, string? freightDocumentId)
		{
			// The id is turned into a Java string local reference before the try.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Two slots: activity and id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// The Java method name showFreightDocumentPdfQrCode in this key is what separates
				// it from the plain PDF call; the parameter lists are the same.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentPdfQrCode.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				// Keeps the activity alive for the duration of the call.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// showFreightDocumentPdfQrCode
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentPdfQrCode", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFreightDocumentPdfQrCode (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of ShowFreightDocumentPdfQrCode.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots, with credentials last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The key is the same as the two-argument one apart from the added
				// LoginCredentials type.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentPdfQrCode.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both object wrappers are held until the Java call has returned.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// showFreightDocumentRtis
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentRtis", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ShowFreightDocumentRtis (global::Android.App.Activity? activity, string? freightDocumentId)
		{
			// The id is converted to a Java string that the finally block releases.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Two slots: activity and id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// The key selects the two-argument showFreightDocumentRtis.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentRtis.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				// Keeps the activity alive through the call.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// showFreightDocumentRtis
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentRtis", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFreightDocumentRtis (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of ShowFreightDocumentRtis.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots: activity, id, credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The trailing LoginCredentials selects the Java overload that takes credentials.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentRtis.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both wrappers are kept alive until the call has finished.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// showFreightDocumentsForLegalCompliance
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentsForLegalCompliance", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LegalComplianceParams;)V", "")]
		public static unsafe void ShowFreightDocumentsForLegalCompliance (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams? legalComplianceParams)
		{
			// No string or list argument here, so the try is only for the KeepAlive calls in the
			// finally block.
			try {
				// Two object slots: activity and LegalComplianceParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((legalComplianceParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legalComplianceParams).Handle);
				// The descriptor names LegalComplianceParams in the params package.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentsForLegalCompliance.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LegalComplianceParams;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				// Both object arguments are held until the Java call has returned.
				GC.KeepAlive (legalComplianceParams);
			}
		}

		/// <java-name>
		/// showFreightDocumentsForLegalCompliance
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentsForLegalCompliance", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LegalComplianceParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFreightDocumentsForLegalCompliance (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.LegalComplianceParams? legalComplianceParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of ShowFreightDocumentsForLegalCompliance.
			try {
				// Three object slots, with credentials last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((legalComplianceParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legalComplianceParams).Handle);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The key differs from the two-argument one only by the LoginCredentials type.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentsForLegalCompliance.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LegalComplianceParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (legalComplianceParams);
				// Each of the three object arguments gets its own KeepAlive.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// showFreightDocumentsList
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentsList", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ShowFreightDocumentsList (global::Android.App.Activity? activity)
		{
			// Activity-only wrapper; the try exists only for the KeepAlive call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed on as Java null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The key "(Landroid/app/Activity;)V" selects the one-parameter
				// showFreightDocumentsList.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentsList.(Landroid/app/Activity;)V", __args);
			} finally {
				// Keeps the activity wrapper alive until the call has ended.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// showFreightDocumentsList
		/// </java-name>
		[global::Android.Runtime.Register ("showFreightDocumentsList", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void ShowFreightDocumentsList (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of ShowFreightDocumentsList.
			try {
				// Two slots: activity and credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The added LoginCredentials type in the descriptor selects the two-parameter Java
				// overload.
				_members.StaticMethods.InvokeVoidMethod ("showFreightDocumentsList.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				// Both wrappers stay reachable until after the call.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// signFreightDocuments
		/// </java-name>
		[global::Android.Runtime.Register ("signFreightDocuments", "(Landroid/app/Activity;)V", "")]
		public static unsafe void SignFreightDocuments (global::Android.App.Activity? activity)
		{
			// The first of three SignFreightDocuments overloads, taking only the activity.
			try {
				// One slot for the activity.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The key selects the one-parameter signFreightDocuments.
				_members.StaticMethods.InvokeVoidMethod ("signFreightDocuments.(Landroid/app/Activity;)V", __args);
			} finally {
				// Keeps the activity alive during the call.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// signFreightDocuments
		/// </java-name>
		[global::Android.Runtime.Register ("signFreightDocuments", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/SigningParams;)V", "")]
		public static unsafe void SignFreightDocuments (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.SigningParams? signingParams)
		{
			// Adds SigningParams as a second argument.
			try {
				// Two slots: activity and SigningParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((signingParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signingParams).Handle);
				// The descriptor names SigningParams, so only the Java overload that takes it is
				// resolved.
				_members.StaticMethods.InvokeVoidMethod ("signFreightDocuments.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/SigningParams;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				// Both object arguments are held until the call returns.
				GC.KeepAlive (signingParams);
			}
		}

		/// <java-name>
		/// signFreightDocuments
		/// </java-name>
		[global::Android.Runtime.Register ("signFreightDocuments", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/SigningParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void SignFreightDocuments (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.SigningParams? signingParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Adds credentials after SigningParams.
			try {
				// Three slots in order: activity, SigningParams, credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((signingParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signingParams).Handle);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// Both the parameter types and their order in this key have to match the Java
				// overload.
				_members.StaticMethods.InvokeVoidMethod ("signFreightDocuments.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/SigningParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (signingParams);
				// Three KeepAlive calls for the three object arguments.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// startCounterpartySigning
		/// </java-name>
		[global::Android.Runtime.Register ("startCounterpartySigning", "(Landroid/app/Activity;)V", "")]
		public static unsafe void StartCounterpartySigning (global::Android.App.Activity? activity)
		{
			// Activity-only overload of StartCounterpartySigning.
			try {
				// One slot for the activity.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The key selects the one-parameter startCounterpartySigning.
				_members.StaticMethods.InvokeVoidMethod ("startCounterpartySigning.(Landroid/app/Activity;)V", __args);
			} finally {
				// Keeps the activity reachable through the call.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// startCounterpartySigning
		/// </java-name>
		[global::Android.Runtime.Register ("startCounterpartySigning", "(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void StartCounterpartySigning (global::Android.App.Activity? activity, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of StartCounterpartySigning.
			try {
				// Two slots: activity and credentials.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The LoginCredentials entry picks the two-parameter Java overload.
				_members.StaticMethods.InvokeVoidMethod ("startCounterpartySigning.(Landroid/app/Activity;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				GC.KeepAlive (activity);
				// Both wrappers are kept alive until after the call.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// updateArrivalDepartureTimes
		/// </java-name>
		[global::Android.Runtime.Register ("updateArrivalDepartureTimes", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;)V", "")]
		public static unsafe void UpdateArrivalDepartureTimes (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.ArrivalDepartureTimesParams? arrivalDepartureTimesParams)
		{
			// The id becomes a Java string local reference that is released in the finally block.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots: activity, id and ArrivalDepartureTimesParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((arrivalDepartureTimesParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalDepartureTimesParams).Handle);
				// The descriptor names ArrivalDepartureTimesParams in the params package.
				_members.StaticMethods.InvokeVoidMethod ("updateArrivalDepartureTimes.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both object arguments stay reachable until the call has returned.
				GC.KeepAlive (arrivalDepartureTimesParams);
			}
		}

		/// <java-name>
		/// updateArrivalDepartureTimes
		/// </java-name>
		[global::Android.Runtime.Register ("updateArrivalDepartureTimes", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateArrivalDepartureTimes (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.ArrivalDepartureTimesParams? arrivalDepartureTimesParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of UpdateArrivalDepartureTimes.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots, with credentials at index 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((arrivalDepartureTimesParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalDepartureTimesParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The trailing LoginCredentials type selects the four-parameter Java overload.
				_members.StaticMethods.InvokeVoidMethod ("updateArrivalDepartureTimes.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (arrivalDepartureTimesParams);
				// Three object arguments are kept alive; the id string was handled with
				// DeleteLocalRef.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// updateMileage
		/// </java-name>
		[global::Android.Runtime.Register ("updateMileage", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;)V", "")]
		public static unsafe void UpdateMileage (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams? updateMileageParams)
		{
			// The id is converted to a Java string before the try.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots: activity, id and UpdateMileageParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateMileageParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateMileageParams).Handle);
				// The key selects the three-parameter updateMileage.
				_members.StaticMethods.InvokeVoidMethod ("updateMileage.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both object arguments are held until the Java call returns.
				GC.KeepAlive (updateMileageParams);
			}
		}

		/// <java-name>
		/// updateMileage
		/// </java-name>
		[global::Android.Runtime.Register ("updateMileage", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateMileage (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams? updateMileageParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of UpdateMileage.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots, with credentials last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateMileageParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateMileageParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// This key differs from the three-argument one only in the added LoginCredentials
				// type.
				_members.StaticMethods.InvokeVoidMethod ("updateMileage.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (updateMileageParams);
				// Three KeepAlive calls for the three object arguments.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// updateRole
		/// </java-name>
		[global::Android.Runtime.Register ("updateRole", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;)V", "")]
		public static unsafe void UpdateRole (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateRoleParams? updateRoleParams)
		{
			// The id becomes a Java string local reference that is released below.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots: activity, id and UpdateRoleParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateRoleParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateRoleParams).Handle);
				// The descriptor names UpdateRoleParams in the params package.
				_members.StaticMethods.InvokeVoidMethod ("updateRole.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both object arguments are kept alive until after the call.
				GC.KeepAlive (updateRoleParams);
			}
		}

		/// <java-name>
		/// updateRole
		/// </java-name>
		[global::Android.Runtime.Register ("updateRole", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateRole (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateRoleParams? updateRoleParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of UpdateRole.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots in descriptor order, with credentials at index 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateRoleParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateRoleParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The trailing LoginCredentials selects the four-parameter Java overload.
				_members.StaticMethods.InvokeVoidMethod ("updateRole.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (updateRoleParams);
				// The three object wrappers are held until the call has finished.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <java-name>
		/// updateStructuredGoods
		/// </java-name>
		[global::Android.Runtime.Register ("updateStructuredGoods", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;)V", "")]
		public static unsafe void UpdateStructuredGoods (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? updateStructuredGoodsParams)
		{
			// The id becomes a Java string before the try so that the finally block can delete it.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Three slots: activity, id and UpdateStructuredGoodsParams.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateStructuredGoodsParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateStructuredGoodsParams).Handle);
				// Unlike AddStructuredGood, this parameter type is in the params package, not the
				// goods subpackage, and the descriptor has to say so.
				_members.StaticMethods.InvokeVoidMethod ("updateStructuredGoods.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				// Both object arguments stay reachable until the call returns.
				GC.KeepAlive (updateStructuredGoodsParams);
			}
		}

		/// <java-name>
		/// updateStructuredGoods
		/// </java-name>
		[global::Android.Runtime.Register ("updateStructuredGoods", "(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateStructuredGoods (global::Android.App.Activity? activity, string? freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? updateStructuredGoodsParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials overload of UpdateStructuredGoods.
			IntPtr native_freightDocumentId = global::Android.Runtime.JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots, with credentials last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateStructuredGoodsParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateStructuredGoodsParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The added LoginCredentials type is what separates this key from the
				// three-argument one.
				_members.StaticMethods.InvokeVoidMethod ("updateStructuredGoods.(Landroid/app/Activity;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freightDocumentId);
				GC.KeepAlive (activity);
				GC.KeepAlive (updateStructuredGoodsParams);
				// Three KeepAlive calls for the three object arguments, and the last wrapper in
				// the type.
				GC.KeepAlive (loginCredentials);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper when the first handler is added; it builds the implementor
		/// with this instance as its sender, so handlers attached through one ZaldaZa instance
		/// receive that instance.
		/// </summary>
		private global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor? __CreateIVoidListenerImplementor ()
		{
			// The implementor is a Java.Lang.Object-derived VoidListener, so it passes the cast
			// inside SetShowFreightDocumentListListener.
			return new global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor (this);
		}

		/// <summary>
		/// A WeakReference to the one implementor that both Error and Success share. It is weak, so
		/// this wrapper does not hold the implementor alive by itself. The field starts null, and
		/// the add accessors below create the implementor on demand.
		/// </summary>
		private WeakReference? weak_implementor_SetShowFreightDocumentListListener;

		/// <summary>
		/// The Error event forwards to the shared implementor's OnErrorHandler; the event argument
		/// type is VoidListenerOnErrorParamType.
		/// </summary>
		public event global::System.EventHandler<global::Org.Zaldaza.Sdk.Callbacks.VoidListenerOnErrorParamType>? Error {
			// EventHelper reuses the implementor in the weak field if it is still alive; otherwise
			// it calls __CreateIVoidListenerImplementor, registers the result through
			// SetShowFreightDocumentListListener and stores it in the field. The last lambda then
			// attaches the handler, so adding Error after Success registers nothing new.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor>(
						ref weak_implementor_SetShowFreightDocumentListListener,
						__CreateIVoidListenerImplementor,
						SetShowFreightDocumentListListener,
						(__h) => __h.OnErrorHandler += value);
			}
			// EventHelper detaches the handler, then uses IVoidListenerImplementor.__IsEmpty to
			// check whether any handler is left. When none is, it unregisters by passing null to
			// SetShowFreightDocumentListListener, so removing Error while a Success handler
			// remains keeps the listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor>(
						ref weak_implementor_SetShowFreightDocumentListListener,
						global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor.__IsEmpty,
						(__v) => SetShowFreightDocumentListListener (null),
						(__h) => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// The Success event uses a plain EventHandler and shares the implementor and weak field
		/// with Error.
		/// </summary>
		public event global::System.EventHandler? Success {
			// Same add path as Error: the implementor is created and registered only if the weak
			// field holds no live one, then the handler joins OnSuccessHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor>(
						ref weak_implementor_SetShowFreightDocumentListListener,
						__CreateIVoidListenerImplementor,
						SetShowFreightDocumentListListener,
						(__h) => __h.OnSuccessHandler += value);
			}
			// Same remove path as Error: the Java listener is cleared only once __IsEmpty reports
			// no Error or Success handlers left on the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor>(
						ref weak_implementor_SetShowFreightDocumentListListener,
						global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor.__IsEmpty,
						(__v) => SetShowFreightDocumentListListener (null),
						(__h) => __h.OnSuccessHandler -= value);
			}
		}

		/// <java-name>
		/// org/zaldaza/sdk/ZaldaZa$WhenMappings
		/// </java-name>
		[global::Android.Runtime.Register ("org/zaldaza/sdk/ZaldaZa$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Inside this nested class, _members refers to the nested class's own static field,
			/// which hides the outer one, so this returns the ZaldaZa$WhenMappings class rather
			/// than the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the nested class's own member cache, separate from the outer type's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The Java class handle for ZaldaZa$WhenMappings, the same as this class's
				// class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type registered in the nested _members, which is WhenMappings
				// itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The constructor is internal, so the runtime creates wrappers for existing Java
			/// objects; managed callers outside the assembly cannot construct one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The "$" in the JNI name is how the JVM names a nested class, so this cache binds to
			/// ZaldaZa$WhenMappings, and no methods or fields are looked up through it in this
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/ZaldaZa$WhenMappings", typeof (global::Org.Zaldaza.Sdk.ZaldaZa.WhenMappings));
		}

	}
}
