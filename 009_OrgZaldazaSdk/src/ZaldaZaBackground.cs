/*
 * Wraps a Java class for .NET callers. Each member builds a JNI argument array, calls the matching
 * Java member through the peer data cached in _members, and wraps any returned Java reference as a
 * managed object. Most operations are static and take three kinds of argument: an Android Context,
 * a string turned into a Java string, and a parameter object. A second overload of each adds a
 * credentials object in one more slot. Java strings made for a call are deleted in finally blocks,
 * and GC.KeepAlive holds each managed wrapper argument until the Java call returns. The Error and
 * Success events share one listener implementor, which is registered through
 * SetPushNotificationsStatusListener and held only by a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk
{
	/// <summary>
	/// Register maps this managed type to the Java class named in it. DoNotGenerateAcw=true means
	/// no Java callable wrapper is produced for this type, so the Java class must already exist.
	/// This type only wraps instances of that class and adds no Java-side behaviour.
	/// </summary>
	[global::Android.Runtime.Register ("org/zaldaza/sdk/ZaldaZaBackground", DoNotGenerateAcw=true)]
	public sealed class ZaldaZaBackground : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and its method and field IDs for
		/// org/zaldaza/sdk/ZaldaZaBackground. Every lookup below is keyed by name plus JNI
		/// signature, and that key must match the Java member exactly. A mismatch is not caught at
		/// build time and only fails when the member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/ZaldaZaBackground", typeof (ZaldaZaBackground));

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Zaldaza.Sdk.ZaldaZaBackground? Instance {
			get {
				// Reads the Java static field INSTANCE, looked up by field name plus its type
				// signature. The read returns a local reference, and TransferLocalRef hands that
				// reference to GetObject, which takes ownership of it, so no DeleteLocalRef
				// follows. The trailing ! only silences the nullable warning: when the Java field
				// is null, the handle is zero and GetObject returns null at run time.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.ZaldaZaBackground> (_members.StaticFields.GetObjectValue ("INSTANCE.Lorg/zaldaza/sdk/ZaldaZaBackground;").Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}

		/// <summary>
		/// Hides the base class_ref with new and returns the JNI class handle held by _members, for
		/// code in this assembly that needs the raw jclass. The handle belongs to _members, so
		/// callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all report data from the same cached
		/// _members. The base Java.Lang.Object therefore resolves members against this Java class
		/// and not against a base class. The two attributes hide these overrides from the debugger
		/// and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same jclass handle as class_ref. It must stay consistent with _members,
		/// since both describe the one Java class this wrapper is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built with, which is
		/// typeof(ZaldaZaBackground) as passed in its initializer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The ownership mode tells the base class whether to
		/// adopt the handle, copy it, or leave it alone. This constructor is internal and is the
		/// only one declared, so code outside this assembly gets instances that come from Java, for
		/// example through Instance, and does not construct them itself.
		/// </summary>
		internal ZaldaZaBackground (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A property backed by a Java getter and setter pair. Both are invoked nonvirtually on
		/// this object, which matches the sealed class: no managed subclass can override them.
		/// </summary>
		public unsafe global::Android.OS.Messenger? CallbackMessenger {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='getCallbackMessenger' and count(parameter)=0]"
			[Register ("getCallbackMessenger", "()Landroid/os/Messenger;", "")]
			get {
				// The key is the Java method name, a dot, then the JNI signature.
				// "()Landroid/os/Messenger;" reads as no parameters and a return value of type
				// android.os.Messenger; the L...; form marks an object type. The Java method ID is
				// resolved from this key on first use and then cached in _members.
				const string __id = "getCallbackMessenger.()Landroid/os/Messenger;";
				// Nonvirtual: this calls ZaldaZaBackground's own getCallbackMessenger directly
				// and skips virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef. A Java null return arrives as a zero handle and comes back as
				// null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Messenger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='setCallbackMessenger' and count(parameter)=1 and parameter[1][@type='android.os.Messenger']]"
			[Register ("setCallbackMessenger", "(Landroid/os/Messenger;)V", "")]
			set {
				// "(Landroid/os/Messenger;)V" declares one Messenger parameter, and V at the end
				// means the Java method returns void.
				const string __id = "setCallbackMessenger.(Landroid/os/Messenger;)V";
				try {
					// stackalloc places the single argument slot on the stack. The slot lives only
					// until the setter returns, which is enough because the JNI call completes
					// before the next line runs.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which JNI passes to Java as null.
					// Otherwise the wrapper's existing Handle is passed; no new reference is
					// created, so there is nothing extra to delete afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until after the Java call. Without this,
					// a collection during the call could finalize the wrapper and release the
					// handle that was placed in __args[0].
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='getMessenger' and count(parameter)=0]"
		public static unsafe global::Android.OS.Messenger? Messenger {
			// Static, so it goes through StaticMethods with no receiver and a null argument
			// pointer. It can be read without first getting an object from Instance.
			[Register ("getMessenger", "()Landroid/os/Messenger;", "")]
			get {
				const string __id = "getMessenger.()Landroid/os/Messenger;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Ownership works as in CallbackMessenger: the local reference moves to GetObject,
				// and a Java null becomes a managed null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Messenger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='accessCodeLogin' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.LoginParams']]"
		[Register ("accessCodeLogin", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V", "")]
		public static unsafe void AccessCodeLogin (global::Android.Content.Context? context, string accessCode, global::Org.Zaldaza.Sdk.Model.Params.LoginParams? loginParams)
		{
			// The parameter types appear in order: Context, String, LoginParams, then V for a void
			// return. The __args slots below must follow exactly this order, because JNI matches
			// arguments only by position and does not check their types against the signature.
			const string __id = "accessCodeLogin.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V";
			// NewString copies the managed string into a new Java string and returns a local
			// reference that this method owns. It is created before the try, so the finally only
			// ever deletes a reference that was actually made.
			IntPtr native_accessCode = JNIEnv.NewString (accessCode);
			try {
				// One slot per declared parameter. JNI reads exactly as many slots as the
				// signature declares, so the count here must match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The string goes into slot 1 as its own Java reference. It needs no KeepAlive,
				// because that Java reference does not depend on the managed string staying alive.
				__args [1] = new JniArgumentValue (native_accessCode);
				__args [2] = new JniArgumentValue ((loginParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginParams).Handle);
				// Calls the static Java method on the class itself, with no receiver object. If
				// the call throws, the finally block below still runs, so cleanup happens on both
				// the success path and the failure path.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the Java string's slot in the thread's local reference table. References
				// made from managed code are not released automatically until the thread returns
				// to Java, so repeated calls without this line would fill the table.
				JNIEnv.DeleteLocalRef (native_accessCode);
				// Each reference-typed wrapper argument is held alive here until after the call,
				// for the same reason as in the CallbackMessenger setter.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (loginParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='addObservation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.AddObservationParams']]"
		[Register ("addObservation", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;)V", "")]
		public static unsafe void AddObservation (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.AddObservationParams? addObservationParams)
		{
			// Same marshalling as AccessCodeLogin: the context in slot 0, a Java string made from
			// freightDocumentId in slot 1, and the parameter object in slot 2. A call such as
			// AddObservation(ctx, id, null) sends ctx's handle, a fresh string reference and
			// IntPtr.Zero.
			const string __id = "addObservation.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((addObservationParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addObservationParams).Handle);
				// Each overload of this method resolves its own method ID, because the cache key
				// includes the full signature and not just the method name.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even if InvokeVoidMethod throws, so the Java string made in this method is
				// never left behind.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (addObservationParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='addObservation' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.AddObservationParams'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("addObservation", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void AddObservation (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.AddObservationParams? addObservationParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// This overload differs from the three-argument one only by the credentials in slot 3.
			// JNI tells the two Java overloads apart by signature alone, so __id must carry the
			// whole signature; "addObservation" on its own would be ambiguous.
			const string __id = "addObservation.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/AddObservationParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				// Four slots for the four parameters in the signature above, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((addObservationParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addObservationParams).Handle);
				// A null loginCredentials is passed as Java null here, the same way the other
				// object arguments are passed.
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the string needs deleting. The other three arguments are handles owned by
				// their wrappers, and those wrappers are held alive below.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (addObservationParams);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='addRti' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.goods.AddRtiParam']]"
		[Register ("addRti", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;)V", "")]
		public static unsafe void AddRti (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? rti)
		{
			// The parameter type for this method sits in a nested goods package, so its signature
			// path has an extra segment. If that package changes on the Java side, this key stops
			// matching and the lookup fails only on the first call.
			const string __id = "addRti.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// With rti null, slot 2 holds IntPtr.Zero and Java receives null. Any check for
				// that null happens on the Java side.
				__args [2] = new JniArgumentValue ((rti == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rti).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the Java string made in this method even when the call throws, and then
				// keeps the wrapper arguments alive until this point.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (rti);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='addRti' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.goods.AddRtiParam'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("addRti", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void AddRti (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddRtiParam? rti, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// The same shape as the three-argument AddRti, with credentials appended in slot 3;
			// the two overloads share everything except that last slot.
			const string __id = "addRti.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddRtiParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((rti == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rti).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// Both AddRti overloads reach Java through the same static invoke path. Only the
				// cached method ID differs between them.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (rti);
				// loginCredentials is kept alive like the other wrappers, because its handle was
				// passed directly in slot 3.
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='addStructuredGood' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.goods.AddStructuredGoodParam']]"
		[Register ("addStructuredGood", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;)V", "")]
		public static unsafe void AddStructuredGood (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? good)
		{
			// The parameter type for this method also sits in the goods package. The argument
			// layout is the same as in AddRti: context, document id string, then the parameter
			// object.
			const string __id = "addStructuredGood.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// The handle of good is passed without copying it, so good must stay alive until
				// the call returns, which the KeepAlive in the finally block ensures.
				__args [2] = new JniArgumentValue ((good == null) ? IntPtr.Zero : ((global::Java.Lang.Object) good).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				// Releases nothing Java-side for good. GC.KeepAlive only marks the wrapper
				// reachable up to this point.
				global::System.GC.KeepAlive (good);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='addStructuredGood' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.goods.AddStructuredGoodParam'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("addStructuredGood", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void AddStructuredGood (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.Goods.AddStructuredGoodParam? good, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// The overload with credentials in slot 3. Its signature ends ";)V" like every other
			// void method here.
			const string __id = "addStructuredGood.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/goods/AddStructuredGoodParam;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((good == null) ? IntPtr.Zero : ((global::Java.Lang.Object) good).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The call returns void, so nothing comes back to wrap. Failures show up only as
				// exceptions, and the finally block handles cleanup for those.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (good);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='createFreightDocument' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("createFreightDocument", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void CreateFreightDocument (global::Android.Content.Context? context, string contentAsJson)
		{
			// The content is passed to Java as one string. Nothing on the managed side parses or
			// checks it, so malformed JSON reaches Java unchanged.
			const string __id = "createFreightDocument.(Landroid/content/Context;Ljava/lang/String;)V";
			// Made before the try, in the same way as the document id strings above, so the
			// finally deletes only a reference that exists.
			IntPtr native_contentAsJson = JNIEnv.NewString (contentAsJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_contentAsJson);
				// Two slots for the two parameters; the signature
				// "(Landroid/content/Context;Ljava/lang/String;)V" lists exactly these two.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentAsJson);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='createFreightDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("createFreightDocument", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void CreateFreightDocument (global::Android.Content.Context? context, string contentAsJson, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// The overload with credentials, which take slot 2 here because this method has only
			// one leading string parameter.
			const string __id = "createFreightDocument.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_contentAsJson = JNIEnv.NewString (contentAsJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_contentAsJson);
				__args [2] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the JSON string reference whatever the outcome of the call, and then
				// keeps the two wrapper arguments alive up to this point.
				JNIEnv.DeleteLocalRef (native_contentAsJson);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='deserializeErrors' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deserializeErrors", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/ErrorResponse;", "")]
		public unsafe global::Org.Zaldaza.Sdk.Model.Response.ErrorResponse? DeserializeErrors (string errorsJson)
		{
			// An instance method, called nonvirtually on this object, that returns an object, as
			// the ErrorResponse type at the end of the signature shows.
			const string __id = "deserializeErrors.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/response/ErrorResponse;";
			IntPtr native_errorsJson = JNIEnv.NewString (errorsJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorsJson);
				// The JNI call returns a new local reference to the result, separate from the
				// argument string's reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject runs inside the try, so the result is wrapped before the finally
				// deletes the argument string. The two references are independent, and deleting
				// one does not affect the other.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Response.ErrorResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is the only reference this method creates, so it is the only
				// one deleted here. The result reference was already handed to GetObject.
				JNIEnv.DeleteLocalRef (native_errorsJson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// init has two overloads, one taking a Context and one taking an Environment. C# picks
			// between them at compile time, so a bare null argument does not compile until it is
			// cast to one of the two types.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as Java null. No reference is created, so the finally
				// only keeps the wrapper alive.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.zaldaza.sdk.model.Environment']]"
		[Register ("init", "(Lorg/zaldaza/sdk/model/Environment;)V", "")]
		public static unsafe void Init (global::Org.Zaldaza.Sdk.Model.Environment? environment)
		{
			// The Environment overload, found by its own signature. Its one object argument
			// follows the same null-to-zero rule as the Context overload.
			const string __id = "init.(Lorg/zaldaza/sdk/model/Environment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
				// Static invoke with one slot. Nothing is returned, and this method creates no
				// reference of its own.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (environment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='isServiceAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isServiceAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsServiceAvailable (global::Android.Content.Context? context)
		{
			// The trailing Z in the signature means a Java boolean return. InvokeBooleanMethod
			// converts it to a managed bool directly, so the result needs no reference handling or
			// GetObject call.
			const string __id = "isServiceAvailable.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				// Returned inside the try, so the finally's KeepAlive still runs before control
				// leaves the method.
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='isServiceAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.zaldaza.sdk.model.Environment']]"
		[Register ("isServiceAvailable", "(Landroid/content/Context;Lorg/zaldaza/sdk/model/Environment;)Z", "")]
		public static unsafe bool IsServiceAvailable (global::Android.Content.Context? context, global::Org.Zaldaza.Sdk.Model.Environment? environment)
		{
			// The two-argument overload also passes an Environment in slot 1. Both arguments are
			// wrapper handles, and each one is kept alive in the finally.
			const string __id = "isServiceAvailable.(Landroid/content/Context;Lorg/zaldaza/sdk/model/Environment;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
				// Again a plain bool result, with no references to release afterwards.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (environment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='login' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginParams']]"
		[Register ("login", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V", "")]
		public static unsafe void Login (global::Android.Content.Context? context, string username, string password, global::Org.Zaldaza.Sdk.Model.Params.LoginParams? loginParams)
		{
			// The two strings become two separate Java strings, each with its own local reference.
			// Both references are deleted in the finally.
			const string __id = "login.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/LoginParams;)V";
			IntPtr native_username = JNIEnv.NewString (username);
			// Made right after the username string and still before the try. Each string reference
			// is deleted independently at the end of the method.
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_username);
				// Slot order follows the signature: username in slot 1, password in slot 2.
				// Swapping the two lines would swap the values Java receives, and nothing would
				// report an error.
				__args [2] = new JniArgumentValue (native_password);
				__args [3] = new JniArgumentValue ((loginParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginParams).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both Java strings are released whether or not the call succeeds. Each one is
				// deleted by its own handle.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (loginParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("logout", "(Landroid/content/Context;)V", "")]
		public static unsafe void Logout (global::Android.Content.Context? context)
		{
			// Passes only a context; the finally exists solely to keep that wrapper alive until
			// after the Java call.
			const string __id = "logout.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='poll' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("poll", "(Landroid/content/Context;)V", "")]
		public static unsafe void Poll (global::Android.Content.Context? context)
		{
			// The same one-argument shape as Logout, but with its own key, so it resolves a
			// different Java method ID.
			const string __id = "poll.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='preloadFreightDocuments' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.zaldaza.sdk.model.params.PreloadParams']]"
		[Register ("preloadFreightDocuments", "(Landroid/content/Context;Lorg/zaldaza/sdk/model/params/PreloadParams;)V", "")]
		public static unsafe void PreloadFreightDocuments (global::Android.Content.Context? context, global::Org.Zaldaza.Sdk.Model.Params.PreloadParams? @params)
		{
			// @params escapes the C# keyword params so it can be used as a parameter name. The
			// Java side sees only the position of the argument, not its name.
			const string __id = "preloadFreightDocuments.(Landroid/content/Context;Lorg/zaldaza/sdk/model/params/PreloadParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null @params becomes IntPtr.Zero. Both object arguments are handles owned by
				// their wrappers, so this method creates no references.
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='removeAllListeners' and count(parameter)=0]"
		[Register ("removeAllListeners", "()V", "")]
		public unsafe void RemoveAllListeners ()
		{
			// An instance method with no parameters, so the argument pointer is null. It is called
			// nonvirtually on this object, like DeserializeErrors.
			const string __id = "removeAllListeners.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='setDebugLogEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebugLogEnabled", "(Z)V", "")]
		public static unsafe void SetDebugLogEnabled (bool isEnabled)
		{
			// There is no try/finally here: the only argument is a bool value copied into the
			// slot, so there is no reference to delete and no wrapper to keep alive.
			const string __id = "setDebugLogEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored as a JNI boolean, matching Z in the signature "(Z)V".
			__args [0] = new JniArgumentValue (isEnabled);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='setPushNotificationsEnabled' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setPushNotificationsEnabled", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetPushNotificationsEnabled (global::Android.Content.Context? context, bool enable)
		{
			// A context plus a Java boolean. Only the context needs keeping alive; the bool is
			// copied into slot 1 by value.
			const string __id = "setPushNotificationsEnabled.(Landroid/content/Context;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enable);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='setPushNotificationsStatusListener' and count(parameter)=1 and parameter[1][@type='org.zaldaza.sdk.callbacks.VoidListener']]"
		[Register ("setPushNotificationsStatusListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetPushNotificationsStatusListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// The listener is cast to Java.Lang.Object to get its handle. An IVoidListener
			// implementation that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException before any Java call is made.
			const string __id = "setPushNotificationsStatusListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as Java null. This is the call the removal paths of
				// the Error and Success events make once their shared implementor reports
				// __IsEmpty.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='setUpdateArrivalDepartureTimesListener' and count(parameter)=1 and parameter[1][@type='org.zaldaza.sdk.callbacks.VoidListener']]"
		[Register ("setUpdateArrivalDepartureTimesListener", "(Lorg/zaldaza/sdk/callbacks/VoidListener;)V", "")]
		public static unsafe void SetUpdateArrivalDepartureTimesListener (global::Org.Zaldaza.Sdk.Callbacks.IVoidListener? listener)
		{
			// The same shape as SetPushNotificationsStatusListener, but under its own key. The
			// events below register only through SetPushNotificationsStatusListener, not through
			// this method.
			const string __id = "setUpdateArrivalDepartureTimesListener.(Lorg/zaldaza/sdk/callbacks/VoidListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As above, a listener not derived from Java.Lang.Object fails at this cast.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Adding a handler goes through EventHelper.AddEventHandler. If the weak reference holds
		/// no live implementor, it creates one with __CreateIVoidListenerImplementor, passes it to
		/// SetPushNotificationsStatusListener and stores it weakly. The last lambda then attaches
		/// the handler to OnErrorHandler, so a handler added later reuses the implementor that is
		/// already registered.
		/// </summary>
		public event global::System.EventHandler<global::Org.Zaldaza.Sdk.Callbacks.VoidListenerOnErrorParamType> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor> (
						ref weak_implementor_SetPushNotificationsStatusListener,
						__CreateIVoidListenerImplementor,
						SetPushNotificationsStatusListener,
						(__h) => __h.OnErrorHandler += value);
			}
			// Detaches the handler from OnErrorHandler. If the shared implementor then reports
			// __IsEmpty, the Java listener is cleared by passing null to
			// SetPushNotificationsStatusListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor> (
						ref weak_implementor_SetPushNotificationsStatusListener,
						global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor.__IsEmpty,
						(__v) => SetPushNotificationsStatusListener (null),
						(__h) => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Shared by Error and Success, so both events attach to one implementor and one Java
		/// listener registration. Whether removing a handler clears the Java listener depends on
		/// __IsEmpty of that shared implementor, not on which event the handler belonged to.
		/// </summary>
		System.WeakReference? weak_implementor_SetPushNotificationsStatusListener;

		/// <summary>
		/// The same path as Error, but it attaches to OnSuccessHandler and uses the plain
		/// EventHandler with no custom argument type.
		/// </summary>
		public event global::System.EventHandler Success {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor> (
						ref weak_implementor_SetPushNotificationsStatusListener,
						__CreateIVoidListenerImplementor,
						SetPushNotificationsStatusListener,
						(__h) => __h.OnSuccessHandler += value);
			}
			// Mirrors the removal path of Error, detaching from OnSuccessHandler before the
			// emptiness check.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Zaldaza.Sdk.Callbacks.IVoidListener, global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor> (
						ref weak_implementor_SetPushNotificationsStatusListener,
						global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor.__IsEmpty,
						(__v) => SetPushNotificationsStatusListener (null),
						(__h) => __h.OnSuccessHandler -= value);
			}
		}

		/// <summary>
		/// Creates a new implementor bound to this instance. In this class it is used only as the
		/// creator passed to the add accessors of Error and Success.
		/// </summary>
		global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor __CreateIVoidListenerImplementor ()
			=> new global::Org.Zaldaza.Sdk.Callbacks.IVoidListenerImplementor (this);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateArrivalDepartureTimes' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.ArrivalDepartureTimesParams']]"
		[Register ("updateArrivalDepartureTimes", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;)V", "")]
		public static unsafe void UpdateArrivalDepartureTimes (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.ArrivalDepartureTimesParams? arrivalDepartureTimesParams)
		{
			// Context, a document id string, and the times parameter object, in that order. The
			// layout matches the other per-document update methods in this class.
			const string __id = "updateArrivalDepartureTimes.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((arrivalDepartureTimesParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalDepartureTimesParams).Handle);
				// Calls the static Java method. A null arrivalDepartureTimesParams reaches Java as
				// null, because slot 2 holds IntPtr.Zero.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the Java string for freightDocumentId on both the success and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (arrivalDepartureTimesParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateArrivalDepartureTimes' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.ArrivalDepartureTimesParams'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("updateArrivalDepartureTimes", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateArrivalDepartureTimes (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.ArrivalDepartureTimesParams? arrivalDepartureTimesParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Credentials go in slot 3. Apart from that slot and the key, this overload marshals
			// exactly like the three-argument one.
			const string __id = "updateArrivalDepartureTimes.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/ArrivalDepartureTimesParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((arrivalDepartureTimesParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalDepartureTimesParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the single Java string this method creates; the three wrapper arguments
				// are only kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (arrivalDepartureTimesParams);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateMileage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.UpdateMileageParams']]"
		[Register ("updateMileage", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;)V", "")]
		public static unsafe void UpdateMileage (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams? updateMileageParams)
		{
			// The mileage update uses the same three-slot layout. Only the parameter object type
			// and the method key differ from the methods above.
			const string __id = "updateMileage.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateMileageParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateMileageParams).Handle);
				// The method ID is resolved from __id on first use, so a mismatch with the Java
				// signature surfaces here, at the first call, and not at build time.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the document id string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (updateMileageParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateMileage' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.UpdateMileageParams'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("updateMileage", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateMileage (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateMileageParams? updateMileageParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// The four-argument mileage overload, with credentials appended in slot 3.
			const string __id = "updateMileage.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateMileageParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateMileageParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateMileageParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// Resolves and caches a method ID separate from the three-argument overload's,
				// since the two keys differ.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (updateMileageParams);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateRole' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.UpdateRoleParams']]"
		[Register ("updateRole", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;)V", "")]
		public static unsafe void UpdateRole (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateRoleParams? updateRoleParams)
		{
			// The role update follows the same context, id string and parameter object order as
			// every per-document method here.
			const string __id = "updateRole.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				// A null updateRoleParams goes to Java as null. Nothing on the managed side
				// rejects it.
				__args [2] = new JniArgumentValue ((updateRoleParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateRoleParams).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the id string's local reference before the wrapper arguments are released
				// for collection.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (updateRoleParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateRole' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.UpdateRoleParams'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("updateRole", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateRole (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateRoleParams? updateRoleParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// Adds credentials in slot 3, with the same cleanup as the other four-argument
			// overloads.
			const string __id = "updateRole.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateRoleParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateRoleParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateRoleParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// The static call has no receiver; everything the Java method needs travels in the
				// four slots.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (updateRoleParams);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateStructuredGoods' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.UpdateStructuredGoodsParams']]"
		[Register ("updateStructuredGoods", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;)V", "")]
		public static unsafe void UpdateStructuredGoods (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? updateStructuredGoodsParams)
		{
			// The structured goods update has the same shape. Its parameter type sits directly in
			// the params package, unlike AddStructuredGood's, which sits in the goods package.
			const string __id = "updateStructuredGoods.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateStructuredGoodsParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateStructuredGoodsParams).Handle);
				// Invoked by full signature, so this overload cannot be confused with the
				// four-argument one that follows.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the Java string for this call whatever the result of the call.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (updateStructuredGoodsParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk']/class[@name='ZaldaZaBackground']/method[@name='updateStructuredGoods' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.zaldaza.sdk.model.params.UpdateStructuredGoodsParams'] and parameter[4][@type='org.zaldaza.sdk.model.params.LoginCredentials']]"
		[Register ("updateStructuredGoods", "(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V", "")]
		public static unsafe void UpdateStructuredGoods (global::Android.Content.Context? context, string freightDocumentId, global::Org.Zaldaza.Sdk.Model.Params.UpdateStructuredGoodsParams? updateStructuredGoodsParams, global::Org.Zaldaza.Sdk.Model.Params.LoginCredentials? loginCredentials)
		{
			// The last overload pair in the class: the same layout with credentials in slot 3.
			const string __id = "updateStructuredGoods.(Landroid/content/Context;Ljava/lang/String;Lorg/zaldaza/sdk/model/params/UpdateStructuredGoodsParams;Lorg/zaldaza/sdk/model/params/LoginCredentials;)V";
			IntPtr native_freightDocumentId = JNIEnv.NewString (freightDocumentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_freightDocumentId);
				__args [2] = new JniArgumentValue ((updateStructuredGoodsParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateStructuredGoodsParams).Handle);
				__args [3] = new JniArgumentValue ((loginCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCredentials).Handle);
				// A void static call; failures surface only as exceptions, and the finally below
				// handles cleanup for them.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the one Java string this method made. The three KeepAlive calls that
				// follow hold each wrapper argument until this point, after the call has finished.
				JNIEnv.DeleteLocalRef (native_freightDocumentId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (updateStructuredGoodsParams);
				global::System.GC.KeepAlive (loginCredentials);
			}
		}
	}
}
