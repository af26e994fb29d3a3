#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Org.Zaldaza.Sdk.Util {
	[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants", DoNotGenerateAcw=true)]
	public sealed partial class Constants : global::Java.Lang.Object
	{
		/// <summary>
		/// Wraps the Java static field INSTANCE, whose descriptor gives it the type Constants
		/// itself, so the Java side keeps one shared Constants object that every read of this
		/// property wraps. The internal constructor further down only wraps Java references that
		/// already exist, so this getter is where a Constants object normally comes from.
		/// </summary>
		[Android.Runtime.Register("INSTANCE")]
		public static global::Org.Zaldaza.Sdk.Util.Constants Instance {
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor. Here
				// INSTANCE has type Lorg/zaldaza/sdk/util/Constants;, where L…; marks an object
				// type and slashes replace the dots of the Java package. The lookup happens at run
				// time, so a typo in this string still compiles but fails with a Java lookup error
				// when the getter runs.
				const global::System.String __id = "INSTANCE.Lorg/zaldaza/sdk/util/Constants;";
				// GetObjectValue returns a new JNI local reference to whatever the static field
				// holds, not a global one. It must not be kept beyond this call, which is why it
				// is passed straight to GetObject.
				var __rm = _members.StaticFields.GetObjectValue(__id);
				// TransferLocalRef hands the local reference to GetObject, which becomes
				// responsible for releasing it. The getter therefore does not delete __rm, and
				// deleting it here as well would release it twice. Every read repeats the field
				// lookup and the wrapping, so code that uses Instance in a loop can keep the
				// returned object instead.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Handle of the Java class object for org/zaldaza/sdk/util/Constants, not of any instance.
		/// It is owned by _members.JniPeerType and only borrowed here, so callers must never delete
		/// it. The new modifier hides the inherited class_ref, so Constants.class_ref yields this
		/// class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points the inherited Java.Lang.Object machinery at this class's member table, so
		/// peer-member lookups the base classes perform for this object use
		/// org/zaldaza/sdk/util/Constants. The two attributes only hide the member from debugger
		/// views and editor completion and do not change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Java class handle reported to the Java.Lang.Object base for this wrapper. It reads the
		/// same _members.JniPeerType as class_ref, so both follow automatically if the JNI class
		/// name in _members changes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Managed type registered in _members, which is Constants because typeof(Constants) is
		/// passed where _members is created. The binding runtime receives this managed type next to
		/// the Java class handle from ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists and creates none. The binding runtime calls it,
		/// for example from GetObject. The transfer value says whether the new wrapper must release
		/// javaReference (TransferLocalRef, TransferGlobalRef) or leave it to the caller
		/// (DoNotTransfer). It is passed unchanged to the base constructor, which acts on it.
		/// </summary>
		internal Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}
		
		/// <summary>
		/// One lookup table shared by every field, method and class handle that Constants uses,
		/// keyed by the JNI class name with slashes. Because it is a static readonly field with an
		/// initializer, the runtime fills it before any static member reads it, so no getter can
		/// see it null. Each nested type below declares its own _members, which hides this one
		/// inside that type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants", typeof (global::Org.Zaldaza.Sdk.Util.Constants));

		[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants$Action", DoNotGenerateAcw=true)]
		public sealed partial class Action : global::Java.Lang.Enum
		{
			/// <summary>
			/// First Action constant. Every Action getter repeats the three steps of
			/// Constants.Instance and differs only in the field name at the start of __id. The
			/// Register name must equal the Java constant name exactly. These fields live on
			/// Constants$Action, the nested Java class, not on Constants.
			/// </summary>
			[Android.Runtime.Register("ADD_COMMENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action AddComment {
				get {
					// Worked id: the field name ADD_COMMENT, a dot, then
					// Lorg/zaldaza/sdk/util/Constants$Action;. This names the static field
					// ADD_COMMENT whose type is the Action enum, and $ separates the nested class
					// name from its outer class as JNI requires.
					const global::System.String __id = "ADD_COMMENT.Lorg/zaldaza/sdk/util/Constants$Action;";
					// _members here is Action's own table, declared near the end of this class. A
					// nested class's static field of the same name hides the outer one, and that
					// is what makes this lookup run against Constants$Action and not Constants.
					var __rm = _members.StaticFields.GetObjectValue(__id);
					// Java enum constants are single objects, so Equals on two results of this
					// getter compares the same Java object. Whether the two managed wrappers are
					// also the same .NET instance is up to the binding runtime, so equality checks
					// should go through Equals.
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ADD_STRUCTURED_GOOD (singular) and UPDATE_STRUCTURED_GOODS (plural) further down are
			/// separate Java fields. The id strings are matched character for character, so the
			/// singular and plural forms cannot be swapped.
			/// </summary>
			[Android.Runtime.Register("ADD_STRUCTURED_GOOD")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action AddStructuredGood {
				get {
					const global::System.String __id = "ADD_STRUCTURED_GOOD.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads COUNTERPARTY_SIGNING from Constants$Action. As with every getter here, the
			/// constant carries its string payload only through the Value property further down,
			/// not through anything in this getter.
			/// </summary>
			[Android.Runtime.Register("COUNTERPARTY_SIGNING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action CounterpartySigning {
				get {
					const global::System.String __id = "COUNTERPARTY_SIGNING.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Shares words with ResultCode.FreightDocumentCreated and
			/// ResultCode.CreateFreightDocumentShownButNoneCreated. No code in this file links an
			/// Action to a ResultCode, so any such pairing is decided on the Java side.
			/// </summary>
			[Android.Runtime.Register("CREATE_FREIGHT_DOCUMENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action CreateFreightDocument {
				get {
					const global::System.String __id = "CREATE_FREIGHT_DOCUMENT.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// DISABLE_PUSH_NOTIFICATIONS and ENABLE_PUSH_NOTIFICATIONS below are two separate
			/// constants rather than one action with an on/off flag. Choosing between them means
			/// choosing the getter, not passing a value.
			/// </summary>
			[Android.Runtime.Register("DISABLE_PUSH_NOTIFICATIONS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action DisablePushNotifications {
				get {
					const global::System.String __id = "DISABLE_PUSH_NOTIFICATIONS.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Counterpart of DisablePushNotifications above. It is resolved independently with its
			/// own id, so renaming one of the pair on the Java side breaks only that getter.
			/// </summary>
			[Android.Runtime.Register("ENABLE_PUSH_NOTIFICATIONS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action EnablePushNotifications {
				get {
					const global::System.String __id = "ENABLE_PUSH_NOTIFICATIONS.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// LAUNCHER_ICON_VISIBILITY carries no direction of its own. ResultCode has
			/// LauncherIconShown and LauncherIconHidden and Extras has IconVisibility, but these
			/// getters only expose the names, and how they combine is decided in Java.
			/// </summary>
			[Android.Runtime.Register("LAUNCHER_ICON_VISIBILITY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action LauncherIconVisibility {
				get {
					const global::System.String __id = "LAUNCHER_ICON_VISIBILITY.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// LOGIN is a prefix of LOGIN_AND_MULTISIGN. JNI matches the whole field name, so the
			/// two ids never resolve to the same constant, and ValueOf("LOGIN") returns only this
			/// one.
			/// </summary>
			[Android.Runtime.Register("LOGIN")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action Login {
				get {
					const global::System.String __id = "LOGIN.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Distinct constant from Login above, even though its name starts the same. It is
			/// looked up under the full name LOGIN_AND_MULTISIGN.
			/// </summary>
			[Android.Runtime.Register("LOGIN_AND_MULTISIGN")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action LoginAndMultisign {
				get {
					const global::System.String __id = "LOGIN_AND_MULTISIGN.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads LOGOUT. ResultCode has both LogoutSuccess and LogoutFailedQueueNotEmpty, but
			/// these getters only expose names and do not choose between outcomes.
			/// </summary>
			[Android.Runtime.Register("LOGOUT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action Logout {
				get {
					const global::System.String __id = "LOGOUT.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads POLL from Constants$Action. Like every constant getter here, it performs a JNI
			/// field read each time it is called.
			/// </summary>
			[Android.Runtime.Register("POLL")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action Poll {
				get {
					const global::System.String __id = "POLL.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads PRELOAD. ResultCode has PreloadSuccess and PreloadCancelled, which are
			/// separate fields on a different Java class (Constants$ResultCode).
			/// </summary>
			[Android.Runtime.Register("PRELOAD")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action Preload {
				get {
					const global::System.String __id = "PRELOAD.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// SHOW is a prefix of several later names (SHOW_PDF, SHOW_RTIS and others). Each has
			/// its own complete id, so this getter returns only the SHOW constant.
			/// </summary>
			[Android.Runtime.Register("SHOW")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action Show {
				get {
					const global::System.String __id = "SHOW.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// SHOW_FILTERED_DOCUMENT_LIST, SHOW_FREIGHT_DOCUMENT_LIST and
			/// SHOW_FREIGHT_DOCUMENTS_FOR_LEGAL_COMPLIANCE are three separate fields with three
			/// getters. They are easy to confuse when editing an id string.
			/// </summary>
			[Android.Runtime.Register("SHOW_FILTERED_DOCUMENT_LIST")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action ShowFilteredDocumentList {
				get {
					const global::System.String __id = "SHOW_FILTERED_DOCUMENT_LIST.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Note the plural DOCUMENTS here against the singular DOCUMENT in
			/// SHOW_FREIGHT_DOCUMENT_LIST below. The spelling in __id must match the Java field
			/// exactly.
			/// </summary>
			[Android.Runtime.Register("SHOW_FREIGHT_DOCUMENTS_FOR_LEGAL_COMPLIANCE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action ShowFreightDocumentsForLegalCompliance {
				get {
					const global::System.String __id = "SHOW_FREIGHT_DOCUMENTS_FOR_LEGAL_COMPLIANCE.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Singular DOCUMENT_LIST, separate from the filtered list above and from the
			/// legal-compliance constant.
			/// </summary>
			[Android.Runtime.Register("SHOW_FREIGHT_DOCUMENT_LIST")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action ShowFreightDocumentList {
				get {
					const global::System.String __id = "SHOW_FREIGHT_DOCUMENT_LIST.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// SHOW_PDF and SHOW_PDF_QR_CODE below are distinct fields. A full-name match keeps the
			/// shorter name from resolving to the longer one.
			/// </summary>
			[Android.Runtime.Register("SHOW_PDF")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action ShowPdf {
				get {
					const global::System.String __id = "SHOW_PDF.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads SHOW_PDF_QR_CODE. ResultCode has ShowQrCodeSuccess and ShowQrCodeFailed, which
			/// are separate fields on Constants$ResultCode.
			/// </summary>
			[Android.Runtime.Register("SHOW_PDF_QR_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action ShowPdfQrCode {
				get {
					const global::System.String __id = "SHOW_PDF_QR_CODE.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// RTIS is used as it stands in the Java name. Extras.Rtis and ResultCode.RtisShown and
			/// RtisUpdated reuse the same word on their own Java classes.
			/// </summary>
			[Android.Runtime.Register("SHOW_RTIS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action ShowRtis {
				get {
					const global::System.String __id = "SHOW_RTIS.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads SIGN_MULTIPLE from Constants$Action. Nothing in this getter relates it to
			/// LoginAndMultisign or CounterpartySigning.
			/// </summary>
			[Android.Runtime.Register("SIGN_MULTIPLE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action SignMultiple {
				get {
					const global::System.String __id = "SIGN_MULTIPLE.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// UPDATE_ARRIVAL_DEPARTURE is one constant covering both events. Extras has separate
			/// arrival and departure time keys for collection and delivery.
			/// </summary>
			[Android.Runtime.Register("UPDATE_ARRIVAL_DEPARTURE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action UpdateArrivalDeparture {
				get {
					const global::System.String __id = "UPDATE_ARRIVAL_DEPARTURE.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads UPDATE_MILEAGE. Extras has MileageArrival, MileageDeparture and MileageUnit,
			/// but this getter returns only the action constant.
			/// </summary>
			[Android.Runtime.Register("UPDATE_MILEAGE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action UpdateMileage {
				get {
					const global::System.String __id = "UPDATE_MILEAGE.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Reads UPDATE_ROLE. ResultCode has RoleUpdated and RoleUpdateFailed as separate
			/// fields.
			/// </summary>
			[Android.Runtime.Register("UPDATE_ROLE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action UpdateRole {
				get {
					const global::System.String __id = "UPDATE_ROLE.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Plural STRUCTURED_GOODS, unlike ADD_STRUCTURED_GOOD at the top of this class. The id
			/// must keep the plural.
			/// </summary>
			[Android.Runtime.Register("UPDATE_STRUCTURED_GOODS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Action UpdateStructuredGoods {
				get {
					const global::System.String __id = "UPDATE_STRUCTURED_GOODS.Lorg/zaldaza/sdk/util/Constants$Action;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Handle of the Java class Constants$Action. Because it reads Action's own _members,
			/// Action.class_ref and Constants.class_ref refer to two different Java classes. It is
			/// a borrowed handle that callers must not delete.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Returns Action's table, so peer-member lookups the base classes make for an Action
			/// object use Constants$Action rather than the outer Constants class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Same class handle as Action.class_ref, reported to the base class for this wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Managed type stored in Action's _members, which is Constants.Action, matching the
			/// typeof in that field's initializer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Wraps an existing Java Action constant. Java enum constants are created only by
			/// Java, so this constructor is for the binding runtime, as used inside GetObject, and
			/// never creates a new constant.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Calls Java getValue() on this constant and converts the returned java.lang.String to
			/// a .NET string. The nonvirtual call binds to the getValue declared on
			/// Constants$Action itself, not one chosen by the object's runtime class.
			/// </summary>
			public unsafe string Value {
				[Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// The signature ()Ljava/lang/String; means no parameters and a String result.
					// The method name and this signature together must match the Java declaration
					// or the lookup fails at run time.
					const string __id = "getValue.()Ljava/lang/String;";
		
					try {
						// The null argument pointer is valid because getValue takes no parameters.
						// __rm is a local reference to the Java string result.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// GetString copies the characters into a managed string. With
						// TransferLocalRef it also releases the Java local reference, so __rm
						// needs no separate cleanup.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Converts an integer request code into an Action by calling the Java static method
			/// fromRequestCode(int). All matching logic is on the Java side, and whatever object or
			/// exception it produces for a given code reaches the caller unchanged.
			/// </summary>
			[Android.Runtime.Register ("fromRequestCode", "(I)Lorg/zaldaza/sdk/util/Constants$Action;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.Action FromRequestCode (int requestCode)
			{
				// (I) in the signature declares one Java int parameter, and L…Constants$Action;
				// declares the return type. The id therefore only resolves if the Java method
				// takes exactly one int.
				const string __id = "fromRequestCode.(I)Lorg/zaldaza/sdk/util/Constants$Action;";
		
				try {
					// One JniArgumentValue per Java parameter. stackalloc places it in this
					// method's stack frame, so it needs no freeing but is only valid during this
					// call, which is why it is never stored.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A C# int maps straight to a JNI jint. No Java object is created for the
					// argument, so unlike ValueOf there is no local reference to delete
					// afterwards.
					__args [0] = new JniArgumentValue (requestCode);
					// StaticMethods resolves the id against Constants$Action and invokes it with
					// the single argument. The result is a local reference to an Action, or
					// whatever Java returned.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Ownership of the returned local reference passes to GetObject, as in the
					// field getters.
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Looks up a constant by its exact Java name. ValueOf("LOGIN") gives the same constant
			/// as Login, while "Login" or "login" do not match, because Java enum valueOf is
			/// case-sensitive. For an unknown name Java throws IllegalArgumentException rather than
			/// returning a default.
			/// </summary>
			[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$Action;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.Action ValueOf (string value)
			{
				// Takes java.lang.String and returns Constants$Action. This is the valueOf every
				// Java enum has, not a custom lookup.
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$Action;";
		
				// NewString makes a Java copy of the .NET string as a local reference. This method
				// owns that reference and deletes it in the finally block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument carries only the handle, not the characters. native_value must
					// therefore stay alive until InvokeObjectMethod returns, and the finally block
					// guarantees that order.
					__args [0] = new JniArgumentValue (native_value);
					// A Java exception thrown by valueOf, for example for an unknown name,
					// surfaces here as a managed exception and skips the return. The finally block
					// still runs.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on success and on failure, so a rejected name still frees the Java
					// string. Without it, each failing call would leave a local reference behind
					// until the JNI frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Calls Java values(), which returns a new array of every constant in Java declaration
			/// order. That order need not match the alphabetical order of the properties above.
			/// Look constants up by name or Value rather than by array position.
			/// </summary>
			[Android.Runtime.Register ("values", "()[Lorg/zaldaza/sdk/util/Constants$Action;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.Action[] Values ()
			{
				const string __id = "values.()[Lorg/zaldaza/sdk/util/Constants$Action;";
		
				try {
					// The null argument pointer matches the empty parameter list of values().
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The typeof argument tells GetArray which managed type to build for each
					// element. The cast succeeds because GetArray creates an array of that element
					// type. TransferLocalRef releases the Java array's local reference once the
					// elements are converted.
					return (global::Org.Zaldaza.Sdk.Util.Constants.Action[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Util.Constants.Action));
				} finally {
				}
			}
			
			/// <summary>
			/// Action's own table, keyed by Constants$Action. Inside Action it hides the outer
			/// Constants._members, which is what routes every id in this class to the nested Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants$Action", typeof (global::Org.Zaldaza.Sdk.Util.Constants.Action));
			
			
			[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants$Action$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Java.Lang.Object
			{
				
				/// <summary>
				/// Handle of the Java class Constants$Action$Companion, borrowed from Companion's
				/// own _members.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				
				/// <summary>
				/// Returns Companion's table, so peer-member lookups for a Companion object use
				/// Constants$Action$Companion.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}
				
				/// <summary>
				/// Class handle for Constants$Action$Companion, the same one class_ref returns.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}
				
				/// <summary>
				/// Managed type Constants.Action.Companion, as passed when Companion's _members is
				/// created.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				
				/// <summary>
				/// Wraps an existing Java Companion object. Companion methods are instance methods,
				/// so a wrapper from here is what the method below runs on.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (
					javaReference, transfer)
				{
				}
				
				
				
				/// <summary>
				/// Instance version of Action.FromRequestCode with the same Java name and
				/// signature, but invoked on a Companion object. It needs a live Companion wrapper
				/// as its receiver, whereas the static Action.FromRequestCode needs none.
				/// </summary>
				[global::Android.Runtime.Register ("fromRequestCode", "(I)Lorg/zaldaza/sdk/util/Constants$Action;", "")]
				public unsafe global::Org.Zaldaza.Sdk.Util.Constants.Action FromRequestCode (int requestCode)
				{
					const string __id = "fromRequestCode.(I)Lorg/zaldaza/sdk/util/Constants$Action;";
			
					try {
						// A single-slot argument buffer holding the int. It lives on the stack
						// only for this call.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (requestCode);
						// this is the receiver, and the nonvirtual call runs the implementation
						// declared on Constants$Action$Companion. The id is resolved through
						// Companion's _members, not Action's.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				
				/// <summary>
				/// Two levels of nesting: Constants, then Action, then Companion, each joined by $
				/// in the JNI name.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants$Action$Companion", typeof (global::Org.Zaldaza.Sdk.Util.Constants.Action.Companion));
			}
			
		}
		
		[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants$Extras", DoNotGenerateAcw=true)]
		public sealed partial class Extras : global::Java.Lang.Enum
		{
			/// <summary>
			/// First Extras constant. The getters follow the Action pattern but read from
			/// Constants$Extras, so the descriptor after the dot must name Extras even when a
			/// similar word appears in another enum.
			/// </summary>
			[Android.Runtime.Register("ACCESS_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras AccessCode {
				get {
					// Worked id: ACCESS_CODE, a dot, then Lorg/zaldaza/sdk/util/Constants$Extras;,
					// which names a static field of type Extras on the Extras class.
					const global::System.String __id = "ACCESS_CODE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					// Extras' own _members handles this lookup, for the same hiding reason as in
					// Action.
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ATT_CONTENT, ATT_MIME_TYPE, ATT_NAME and ATT_ORIGINAL_FILENAME are four separate
			/// keys sharing the ATT_ prefix. Each is resolved by its full name.
			/// </summary>
			[Android.Runtime.Register("ATT_CONTENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras AttContent {
				get {
					const global::System.String __id = "ATT_CONTENT.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ATT_MIME_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras AttMimeType {
				get {
					const global::System.String __id = "ATT_MIME_TYPE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ATT_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras AttName {
				get {
					const global::System.String __id = "ATT_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ATT_ORIGINAL_FILENAME is distinct from ATT_NAME above. Both getters return an Extras
			/// constant, never a file name.
			/// </summary>
			[Android.Runtime.Register("ATT_ORIGINAL_FILENAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras AttOriginalFilename {
				get {
					const global::System.String __id = "ATT_ORIGINAL_FILENAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("AUTHOR_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras AuthorName {
				get {
					const global::System.String __id = "AUTHOR_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The COLLECTION_* times (arrival, departure, loading start and end) are four
			/// independent fields. Swapping two ids would silently return the wrong key.
			/// </summary>
			[Android.Runtime.Register("COLLECTION_ARRIVAL_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras CollectionArrivalTime {
				get {
					const global::System.String __id = "COLLECTION_ARRIVAL_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("COLLECTION_DEPARTURE_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras CollectionDepartureTime {
				get {
					const global::System.String __id = "COLLECTION_DEPARTURE_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("COLLECTION_LOADING_END_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras CollectionLoadingEndTime {
				get {
					const global::System.String __id = "COLLECTION_LOADING_END_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("COLLECTION_LOADING_START_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras CollectionLoadingStartTime {
				get {
					const global::System.String __id = "COLLECTION_LOADING_START_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("COMMENT_TEXT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras CommentText {
				get {
					const global::System.String __id = "COMMENT_TEXT.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("DANGEROUS_GOODS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DangerousGoods {
				get {
					const global::System.String __id = "DANGEROUS_GOODS.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The DELIVERY_* times mirror the COLLECTION_* ones but are separate fields. Delivery
			/// uses UNLOADING where collection uses LOADING.
			/// </summary>
			[Android.Runtime.Register("DELIVERY_ARRIVAL_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DeliveryArrivalTime {
				get {
					const global::System.String __id = "DELIVERY_ARRIVAL_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("DELIVERY_DEPARTURE_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DeliveryDepartureTime {
				get {
					const global::System.String __id = "DELIVERY_DEPARTURE_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// UNLOADING here against LOADING in the collection group. The id must keep the UN
			/// prefix.
			/// </summary>
			[Android.Runtime.Register("DELIVERY_UNLOADING_END_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DeliveryUnloadingEndTime {
				get {
					const global::System.String __id = "DELIVERY_UNLOADING_END_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("DELIVERY_UNLOADING_START_TIME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DeliveryUnloadingStartTime {
				get {
					const global::System.String __id = "DELIVERY_UNLOADING_START_TIME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("DISTANCE_TRAVERSED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DistanceTraversed {
				get {
					const global::System.String __id = "DISTANCE_TRAVERSED.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("DRIVER_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras DriverName {
				get {
					const global::System.String __id = "DRIVER_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Unlike its neighbours, the Java name itself starts with EXTRA_, so the id must keep
			/// that prefix: EXTRA_FREIGHT_DOCUMENT_EXTERNAL_IDS.
			/// </summary>
			[Android.Runtime.Register("EXTRA_FREIGHT_DOCUMENT_EXTERNAL_IDS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras ExtraFreightDocumentExternalIds {
				get {
					const global::System.String __id = "EXTRA_FREIGHT_DOCUMENT_EXTERNAL_IDS.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_CONTENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras FreightDocumentContent {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_CONTENT.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Singular FREIGHT_DOCUMENT_ID, distinct from FREIGHT_DOCUMENT_IDS below. The two are
			/// separate constants.
			/// </summary>
			[Android.Runtime.Register("FREIGHT_DOCUMENT_ID")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras FreightDocumentId {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_ID.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Plural IDS. ResultCode mirrors this split with FreightDocumentIdParameterNotProvided
			/// and FreightDocumentIdsParameterNotProvided.
			/// </summary>
			[Android.Runtime.Register("FREIGHT_DOCUMENT_IDS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras FreightDocumentIds {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_IDS.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_STATUSES")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras FreightDocumentStatuses {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_STATUSES.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ICON_VISIBILITY is an Extras key. The related action is
			/// Action.LauncherIconVisibility, which lives on a different Java class.
			/// </summary>
			[Android.Runtime.Register("ICON_VISIBILITY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras IconVisibility {
				get {
					const global::System.String __id = "ICON_VISIBILITY.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LOCK_APP_FOR_NON_INTENT_USE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras LockAppForNonIntentUse {
				get {
					const global::System.String __id = "LOCK_APP_FOR_NON_INTENT_USE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LOGO")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras Logo {
				get {
					const global::System.String __id = "LOGO.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// MILEAGE_ARRIVAL, MILEAGE_DEPARTURE and MILEAGE_UNIT are separate keys.
			/// ResultCode.InvalidMileageUnit and MileageNotProvided are separate result constants.
			/// </summary>
			[Android.Runtime.Register("MILEAGE_ARRIVAL")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras MileageArrival {
				get {
					const global::System.String __id = "MILEAGE_ARRIVAL.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("MILEAGE_DEPARTURE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras MileageDeparture {
				get {
					const global::System.String __id = "MILEAGE_DEPARTURE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("MILEAGE_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras MileageUnit {
				get {
					const global::System.String __id = "MILEAGE_UNIT.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Only the key constant is exposed here. The getter returns an Extras constant, never
			/// a password or any other user value.
			/// </summary>
			[Android.Runtime.Register("PASSWORD")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras Password {
				get {
					const global::System.String __id = "PASSWORD.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("RECEIVE_PUSH_NOTIFICATIONS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras ReceivePushNotifications {
				get {
					const global::System.String __id = "RECEIVE_PUSH_NOTIFICATIONS.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The ROLE_* constants that follow are separate keys, one field each. They are listed
			/// alphabetically here, which need not be the order Values() returns.
			/// </summary>
			[Android.Runtime.Register("ROLE_ADDRESS_COMPLEMENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleAddressComplement {
				get {
					const global::System.String __id = "ROLE_ADDRESS_COMPLEMENT.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_BUILDING_NUMBER")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleBuildingNumber {
				get {
					const global::System.String __id = "ROLE_BUILDING_NUMBER.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_CITY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleCity {
				get {
					const global::System.String __id = "ROLE_CITY.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_COUNTRY_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleCountryCode {
				get {
					const global::System.String __id = "ROLE_COUNTRY_CODE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_EMAIL")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleEmail {
				get {
					const global::System.String __id = "ROLE_EMAIL.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleName {
				get {
					const global::System.String __id = "ROLE_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_POSTAL_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RolePostalCode {
				get {
					const global::System.String __id = "ROLE_POSTAL_CODE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_STREET_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleStreetName {
				get {
					const global::System.String __id = "ROLE_STREET_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_TAX_ID_NUMBER")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleTaxIdNumber {
				get {
					const global::System.String __id = "ROLE_TAX_ID_NUMBER.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ROLE_TAX_ID_NUMBER_TYPE extends ROLE_TAX_ID_NUMBER above. The full-name match keeps
			/// the two apart.
			/// </summary>
			[Android.Runtime.Register("ROLE_TAX_ID_NUMBER_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleTaxIdNumberType {
				get {
					const global::System.String __id = "ROLE_TAX_ID_NUMBER_TYPE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras RoleType {
				get {
					const global::System.String __id = "ROLE_TYPE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("RTIS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras Rtis {
				get {
					const global::System.String __id = "RTIS.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SHOW_SIGN_BUTTON")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras ShowSignButton {
				get {
					const global::System.String __id = "SHOW_SIGN_BUTTON.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SIGNATORY_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras SignatoryName {
				get {
					const global::System.String __id = "SIGNATORY_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SIGNING_INSPECTION_HIDE_LOADING_UNLOADING_TIMES")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras SigningInspectionHideLoadingUnloadingTimes {
				get {
					const global::System.String __id = "SIGNING_INSPECTION_HIDE_LOADING_UNLOADING_TIMES.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SIGNING_METHOD")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras SigningMethod {
				get {
					const global::System.String __id = "SIGNING_METHOD.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Singular STRUCTURED_GOOD, distinct from STRUCTURED_GOODS below.
			/// </summary>
			[Android.Runtime.Register("STRUCTURED_GOOD")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras StructuredGood {
				get {
					const global::System.String __id = "STRUCTURED_GOOD.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Plural STRUCTURED_GOODS. ResultCode has the matching pair StructuredGoodMissing and
			/// StructuredGoodsMissing.
			/// </summary>
			[Android.Runtime.Register("STRUCTURED_GOODS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras StructuredGoods {
				get {
					const global::System.String __id = "STRUCTURED_GOODS.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("THIRD_PARTY_APP_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras ThirdPartyAppName {
				get {
					const global::System.String __id = "THIRD_PARTY_APP_NAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("TRANSFER_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras TransferType {
				get {
					const global::System.String __id = "TRANSFER_TYPE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// TRUCK_LICENSE_PLATE is spelled LICENSE, while VEHICLE_LICENCE_PLATE below is spelled
			/// LICENCE. Each id must copy its own spelling exactly.
			/// </summary>
			[Android.Runtime.Register("TRUCK_LICENSE_PLATE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras TruckLicensePlate {
				get {
					const global::System.String __id = "TRUCK_LICENSE_PLATE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("USERNAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras Username {
				get {
					const global::System.String __id = "USERNAME.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// LICENCE with a C here, unlike TRUCK_LICENSE_PLATE above. The two are separate
			/// fields.
			/// </summary>
			[Android.Runtime.Register("VEHICLE_LICENCE_PLATE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.Extras VehicleLicencePlate {
				get {
					const global::System.String __id = "VEHICLE_LICENCE_PLATE.Lorg/zaldaza/sdk/util/Constants$Extras;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Handle of Constants$Extras, borrowed from Extras' own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Returns Extras' table, so peer-member lookups for an Extras object use
			/// Constants$Extras.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Same class handle as Extras.class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Managed type Constants.Extras, as passed where Extras' _members is created.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Wraps an existing Java Extras constant for the binding runtime and creates nothing
			/// on the Java side.
			/// </summary>
			internal Extras (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Reads each constant's string through Java getExtraName(). Nothing here ties that
			/// string to the constant's name, so read it from this property rather than deriving it
			/// from the property name.
			/// </summary>
			public unsafe string ExtraName {
				[Android.Runtime.Register ("getExtraName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getExtraName.()Ljava/lang/String;";
		
					try {
						// No arguments, so a null argument pointer. The result is a local
						// reference to a Java string.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// The string is copied into managed memory and the local reference is
						// released by GetString.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Takes the Java constant name, for example "USERNAME" for Username, not the string
			/// ExtraName returns. Passing an ExtraName value here only matches if it happens to
			/// equal a constant name.
			/// </summary>
			[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$Extras;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.Extras ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$Extras;";
		
				// A local Java string owned by this method and deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// An unknown name makes Java throw, and that exception surfaces from this
					// call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.Extras> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java copy of the name whether or not the lookup succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Returns every Extras constant in Java declaration order as a new managed array.
			/// Iterating over it and comparing ExtraName is how to find a constant from its string
			/// with only these members.
			/// </summary>
			[Android.Runtime.Register ("values", "()[Lorg/zaldaza/sdk/util/Constants$Extras;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.Extras[] Values ()
			{
				const string __id = "values.()[Lorg/zaldaza/sdk/util/Constants$Extras;";
		
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds Constants.Extras elements and releases the Java array
					// reference.
					return (global::Org.Zaldaza.Sdk.Util.Constants.Extras[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Util.Constants.Extras));
				} finally {
				}
			}
			
			/// <summary>
			/// Extras' own table, keyed by Constants$Extras.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants$Extras", typeof (global::Org.Zaldaza.Sdk.Util.Constants.Extras));
			
		}
		
		[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants$ResultCode", DoNotGenerateAcw=true)]
		public sealed partial class ResultCode : global::Java.Lang.Enum
		{
			/// <summary>
			/// First ResultCode constant. The getters follow the Action pattern against
			/// Constants$ResultCode, and each constant's integer is read through Code further down.
			/// </summary>
			[Android.Runtime.Register("ACTION_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ActionNotProvided {
				get {
					// Worked id: ACTION_NOT_PROVIDED, a dot, then
					// Lorg/zaldaza/sdk/util/Constants$ResultCode;, a static field of type
					// ResultCode on the ResultCode class.
					const global::System.String __id = "ACTION_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					// The lookup runs through ResultCode's own _members.
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// ADD_COMMENT_SUCCESS is a ResultCode field. Action.AddComment is a different constant
			/// on a different Java class, and the two are not linked here.
			/// </summary>
			[Android.Runtime.Register("ADD_COMMENT_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode AddCommentSuccess {
				get {
					const global::System.String __id = "ADD_COMMENT_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ATTACHMENT_FILE_NOT_READABLE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode AttachmentFileNotReadable {
				get {
					const global::System.String __id = "ATTACHMENT_FILE_NOT_READABLE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ATTACHMENT_PARAMETERS_MISSING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode AttachmentParametersMissing {
				get {
					const global::System.String __id = "ATTACHMENT_PARAMETERS_MISSING.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ATTACHMENT_TOO_LARGE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode AttachmentTooLarge {
				get {
					const global::System.String __id = "ATTACHMENT_TOO_LARGE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// CANNOT_SIGN_DELIVERED and FREIGHT_DOCUMENT_IS_DELIVERED further down are separate
			/// constants with their own Code values.
			/// </summary>
			[Android.Runtime.Register("CANNOT_SIGN_DELIVERED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CannotSignDelivered {
				get {
					const global::System.String __id = "CANNOT_SIGN_DELIVERED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Pairs by wording with FreightDocumentIsDraftOrCancelled below. Both are independent
			/// fields.
			/// </summary>
			[Android.Runtime.Register("CANNOT_SIGN_DRAFT_OR_CANCELLED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CannotSignDraftOrCancelled {
				get {
					const global::System.String __id = "CANNOT_SIGN_DRAFT_OR_CANCELLED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("CANNOT_SIGN_TRANSPORT_INFORMATION_DOCUMENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CannotSignTransportInformationDocument {
				get {
					const global::System.String __id = "CANNOT_SIGN_TRANSPORT_INFORMATION_DOCUMENT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// COMMENT_LIMIT_REACHED and COMMENT_TEXT_AND_ATTACHMENTS_PARAMETERS_ARE_EMPTY are
			/// separate outcomes for comment handling. Each has its own id.
			/// </summary>
			[Android.Runtime.Register("COMMENT_LIMIT_REACHED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CommentLimitReached {
				get {
					const global::System.String __id = "COMMENT_LIMIT_REACHED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("COMMENT_TEXT_AND_ATTACHMENTS_PARAMETERS_ARE_EMPTY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CommentTextAndAttachmentsParametersAreEmpty {
				get {
					const global::System.String __id = "COMMENT_TEXT_AND_ATTACHMENTS_PARAMETERS_ARE_EMPTY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("CREATE_FREIGHT_DOCUMENT_SHOWN_BUT_NONE_CREATED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CreateFreightDocumentShownButNoneCreated {
				get {
					const global::System.String __id = "CREATE_FREIGHT_DOCUMENT_SHOWN_BUT_NONE_CREATED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("CUSTOM_MEASUREMENT_UNIT_MISSING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode CustomMeasurementUnitMissing {
				get {
					const global::System.String __id = "CUSTOM_MEASUREMENT_UNIT_MISSING.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// DID_APPROVE is a prefix of DID_APPROVE_NOT_ALL_ACCESSIBLE and
			/// DID_APPROVE_VIA_SIGN_ON_GLASS. A full-name match keeps all three distinct, and
			/// DID_NOT_APPROVE is a fourth field.
			/// </summary>
			[Android.Runtime.Register("DID_APPROVE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode DidApprove {
				get {
					const global::System.String __id = "DID_APPROVE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Distinct from DidApprove above despite the shared prefix.
			/// </summary>
			[Android.Runtime.Register("DID_APPROVE_NOT_ALL_ACCESSIBLE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode DidApproveNotAllAccessible {
				get {
					const global::System.String __id = "DID_APPROVE_NOT_ALL_ACCESSIBLE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// A third approval constant. Its Code is read separately like every other ResultCode.
			/// </summary>
			[Android.Runtime.Register("DID_APPROVE_VIA_SIGN_ON_GLASS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode DidApproveViaSignOnGlass {
				get {
					const global::System.String __id = "DID_APPROVE_VIA_SIGN_ON_GLASS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// DID_NOT_APPROVE is a separate field, not a negated DID_APPROVE.
			/// </summary>
			[Android.Runtime.Register("DID_NOT_APPROVE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode DidNotApprove {
				get {
					const global::System.String __id = "DID_NOT_APPROVE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("EDITING_GOODS_NOT_ALLOWED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode EditingGoodsNotAllowed {
				get {
					const global::System.String __id = "EDITING_GOODS_NOT_ALLOWED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("EXCEEDED_MAXIMUM_AMOUNT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ExceededMaximumAmount {
				get {
					const global::System.String __id = "EXCEEDED_MAXIMUM_AMOUNT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("EXTERNAL_STORAGE_PERMISSION_ERROR")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ExternalStoragePermissionError {
				get {
					const global::System.String __id = "EXTERNAL_STORAGE_PERMISSION_ERROR.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FINISHED_SHOW_FILTERED_LIST")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FinishedShowFilteredList {
				get {
					const global::System.String __id = "FINISHED_SHOW_FILTERED_LIST.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_CONTENT_EMPTY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentContentEmpty {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_CONTENT_EMPTY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_CREATED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentCreated {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_CREATED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentFound {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Plural IDS here and singular ID in the next getter. They mirror
			/// Extras.FreightDocumentIds and Extras.FreightDocumentId but live on
			/// Constants$ResultCode.
			/// </summary>
			[Android.Runtime.Register("FREIGHT_DOCUMENT_IDS_PARAMETER_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentIdsParameterNotProvided {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_IDS_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Singular ID, distinct from the plural constant above.
			/// </summary>
			[Android.Runtime.Register("FREIGHT_DOCUMENT_ID_PARAMETER_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentIdParameterNotProvided {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_ID_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_IS_DELIVERED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentIsDelivered {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_IS_DELIVERED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_IS_DRAFT_OR_CANCELLED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentIsDraftOrCancelled {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_IS_DRAFT_OR_CANCELLED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_NOT_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentNotFound {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_NOT_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENT_STATUSES_PARAMETER_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode FreightDocumentStatusesParameterNotProvided {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENT_STATUSES_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("GOODS_ITEM_IN_WRONG_LIST")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode GoodsItemInWrongList {
				get {
					const global::System.String __id = "GOODS_ITEM_IN_WRONG_LIST.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Begins a run of INVALID_* constants. Each is an independent field with its own id
			/// and Code.
			/// </summary>
			[Android.Runtime.Register("INVALID_COUNTRY_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidCountryCode {
				get {
					const global::System.String __id = "INVALID_COUNTRY_CODE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_CREDENTIALS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidCredentials {
				get {
					const global::System.String __id = "INVALID_CREDENTIALS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_CURRENCY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidCurrency {
				get {
					const global::System.String __id = "INVALID_CURRENCY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_DATE_FORMAT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidDateFormat {
				get {
					const global::System.String __id = "INVALID_DATE_FORMAT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_EMAIL")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidEmail {
				get {
					const global::System.String __id = "INVALID_EMAIL.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_FREIGHT_DOCUMENT_CONTENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidFreightDocumentContent {
				get {
					const global::System.String __id = "INVALID_FREIGHT_DOCUMENT_CONTENT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_LOGO_CONTENT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidLogoContent {
				get {
					const global::System.String __id = "INVALID_LOGO_CONTENT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_MILEAGE_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidMileageUnit {
				get {
					const global::System.String __id = "INVALID_MILEAGE_UNIT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_NET_WEIGHT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidNetWeightUnit {
				get {
					const global::System.String __id = "INVALID_NET_WEIGHT_UNIT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_NUMBER_OF_PACKAGES")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidNumberOfPackages {
				get {
					const global::System.String __id = "INVALID_NUMBER_OF_PACKAGES.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_PACKING_GROUP")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidPackingGroup {
				get {
					const global::System.String __id = "INVALID_PACKING_GROUP.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_QUALITY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidQuality {
				get {
					const global::System.String __id = "INVALID_QUALITY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_ROLE_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidRoleType {
				get {
					const global::System.String __id = "INVALID_ROLE_TYPE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// INVALID_STATUS_PROVIDED and NO_VALID_STATUS_PROVIDED further down are two different
			/// constants.
			/// </summary>
			[Android.Runtime.Register("INVALID_STATUS_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidStatusProvided {
				get {
					const global::System.String __id = "INVALID_STATUS_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_TARE_WEIGHT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidTareWeightUnit {
				get {
					const global::System.String __id = "INVALID_TARE_WEIGHT_UNIT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_TRANSFERENCE_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidTransferenceType {
				get {
					const global::System.String __id = "INVALID_TRANSFERENCE_TYPE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_UN_NUMBER")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidUnNumber {
				get {
					const global::System.String __id = "INVALID_UN_NUMBER.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_VOLUME_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidVolumeUnit {
				get {
					const global::System.String __id = "INVALID_VOLUME_UNIT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INVALID_WEIGHT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode InvalidWeightUnit {
				get {
					const global::System.String __id = "INVALID_WEIGHT_UNIT.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// LAUNCHER_ICON_HIDDEN and LAUNCHER_ICON_SHOWN are two fields. The action that leads
			/// to them is Action.LauncherIconVisibility.
			/// </summary>
			[Android.Runtime.Register("LAUNCHER_ICON_HIDDEN")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LauncherIconHidden {
				get {
					const global::System.String __id = "LAUNCHER_ICON_HIDDEN.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LAUNCHER_ICON_SHOWN")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LauncherIconShown {
				get {
					const global::System.String __id = "LAUNCHER_ICON_SHOWN.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// LICENSE_PLATE_DRIVER_NAME_EXCLUSIVE and LICENSE_PLATE_NOT_FOUND are separate
			/// outcomes. This class spells LICENSE as in Extras.TruckLicensePlate.
			/// </summary>
			[Android.Runtime.Register("LICENSE_PLATE_DRIVER_NAME_EXCLUSIVE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LicensePlateDriverNameExclusive {
				get {
					const global::System.String __id = "LICENSE_PLATE_DRIVER_NAME_EXCLUSIVE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LICENSE_PLATE_NOT_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LicensePlateNotFound {
				get {
					const global::System.String __id = "LICENSE_PLATE_NOT_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LOGIN_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LoginSuccess {
				get {
					const global::System.String __id = "LOGIN_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Contains QUEUE_NOT_EMPTY as part of its name, yet it is separate from the
			/// QueueNotEmpty constant further down.
			/// </summary>
			[Android.Runtime.Register("LOGOUT_FAILED_QUEUE_NOT_EMPTY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LogoutFailedQueueNotEmpty {
				get {
					const global::System.String __id = "LOGOUT_FAILED_QUEUE_NOT_EMPTY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LOGOUT_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode LogoutSuccess {
				get {
					const global::System.String __id = "LOGOUT_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("MILEAGE_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode MileageNotProvided {
				get {
					const global::System.String __id = "MILEAGE_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("MULTIPLE_PARAMETERS_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode MultipleParametersNotProvided {
				get {
					const global::System.String __id = "MULTIPLE_PARAMETERS_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NAME_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NameNotProvided {
				get {
					const global::System.String __id = "NAME_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NETWORK_NEEDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NetworkNeeded {
				get {
					const global::System.String __id = "NETWORK_NEEDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NO_DATE_TIME_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NoDateTimeProvided {
				get {
					const global::System.String __id = "NO_DATE_TIME_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NO_ROLE_NAME_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NoRoleNameProvided {
				get {
					const global::System.String __id = "NO_ROLE_NAME_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NO_ROLE_TYPE_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NoRoleTypeProvided {
				get {
					const global::System.String __id = "NO_ROLE_TYPE_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NO_SUBMIT_APPROVAL_FOR_OTHER_PARTY_PERMISSION")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NoSubmitApprovalForOtherPartyPermission {
				get {
					const global::System.String __id = "NO_SUBMIT_APPROVAL_FOR_OTHER_PARTY_PERMISSION.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NO_VALID_STATUS_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode NoValidStatusProvided {
				get {
					const global::System.String __id = "NO_VALID_STATUS_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PASSWORD_PARAMETER_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode PasswordParameterNotProvided {
				get {
					const global::System.String __id = "PASSWORD_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PDF_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode PdfFound {
				get {
					const global::System.String __id = "PDF_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PDF_NOT_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode PdfNotFound {
				get {
					const global::System.String __id = "PDF_NOT_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PDF_READER_NOT_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode PdfReaderNotFound {
				get {
					const global::System.String __id = "PDF_READER_NOT_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PRELOAD_CANCELLED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode PreloadCancelled {
				get {
					const global::System.String __id = "PRELOAD_CANCELLED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PRELOAD_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode PreloadSuccess {
				get {
					const global::System.String __id = "PRELOAD_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PRODUCT_ID_MISSING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ProductIdMissing {
				get {
					const global::System.String __id = "PRODUCT_ID_MISSING.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PRODUCT_NOT_FOUND")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ProductNotFound {
				get {
					const global::System.String __id = "PRODUCT_NOT_FOUND.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// QUEUE_EMPTY and QUEUE_NOT_EMPTY are two fields, not one flag.
			/// </summary>
			[Android.Runtime.Register("QUEUE_EMPTY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode QueueEmpty {
				get {
					const global::System.String __id = "QUEUE_EMPTY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Distinct from LogoutFailedQueueNotEmpty above.
			/// </summary>
			[Android.Runtime.Register("QUEUE_NOT_EMPTY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode QueueNotEmpty {
				get {
					const global::System.String __id = "QUEUE_NOT_EMPTY.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_UPDATED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode RoleUpdated {
				get {
					const global::System.String __id = "ROLE_UPDATED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("ROLE_UPDATE_FAILED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode RoleUpdateFailed {
				get {
					const global::System.String __id = "ROLE_UPDATE_FAILED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("RTIS_SHOWN")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode RtisShown {
				get {
					const global::System.String __id = "RTIS_SHOWN.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("RTIS_UPDATED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode RtisUpdated {
				get {
					const global::System.String __id = "RTIS_UPDATED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SHOW_FREIGHT_DOCUMENTS_FOR_LEGAL_COMPLIANCE_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ShowFreightDocumentsForLegalComplianceSuccess {
				get {
					const global::System.String __id = "SHOW_FREIGHT_DOCUMENTS_FOR_LEGAL_COMPLIANCE_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SHOW_FREIGHT_DOCUMENT_LIST_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ShowFreightDocumentListSuccess {
				get {
					const global::System.String __id = "SHOW_FREIGHT_DOCUMENT_LIST_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SHOW_QR_CODE_FAILED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ShowQrCodeFailed {
				get {
					const global::System.String __id = "SHOW_QR_CODE_FAILED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SHOW_QR_CODE_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ShowQrCodeSuccess {
				get {
					const global::System.String __id = "SHOW_QR_CODE_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("START_ACTIVITY_FOR_RESULT_NOT_INVOKED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode StartActivityForResultNotInvoked {
				get {
					const global::System.String __id = "START_ACTIVITY_FOR_RESULT_NOT_INVOKED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Plural STRUCTURED_GOODS_MISSING, followed by the singular STRUCTURED_GOOD_MISSING.
			/// The ids differ only by one letter and must not be swapped.
			/// </summary>
			[Android.Runtime.Register("STRUCTURED_GOODS_MISSING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode StructuredGoodsMissing {
				get {
					const global::System.String __id = "STRUCTURED_GOODS_MISSING.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Singular form, the counterpart of StructuredGoodsMissing above.
			/// </summary>
			[Android.Runtime.Register("STRUCTURED_GOOD_MISSING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode StructuredGoodMissing {
				get {
					const global::System.String __id = "STRUCTURED_GOOD_MISSING.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("TRANSFER_TYPE_NOT_ALLOWED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode TransferTypeNotAllowed {
				get {
					const global::System.String __id = "TRANSFER_TYPE_NOT_ALLOWED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// UNAUTHORIZED is a prefix of UNAUTHORIZED_APPLICATION_ID. The full-name match keeps
			/// them apart.
			/// </summary>
			[Android.Runtime.Register("UNAUTHORIZED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode Unauthorized {
				get {
					const global::System.String __id = "UNAUTHORIZED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Separate constant from Unauthorized above, with its own Code.
			/// </summary>
			[Android.Runtime.Register("UNAUTHORIZED_APPLICATION_ID")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UnauthorizedApplicationId {
				get {
					const global::System.String __id = "UNAUTHORIZED_APPLICATION_ID.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("UNKNOWN_APPROVAL_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UnknownApprovalType {
				get {
					const global::System.String __id = "UNKNOWN_APPROVAL_TYPE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("UNKNOWN_CALL")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UnknownCall {
				get {
					const global::System.String __id = "UNKNOWN_CALL.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// UNKNOWN_TRANSFER_TYPE, TRANSFER_TYPE_NOT_ALLOWED and INVALID_TRANSFERENCE_TYPE are
			/// three separate result fields. Two say TRANSFER_TYPE and one says TRANSFERENCE_TYPE.
			/// </summary>
			[Android.Runtime.Register("UNKNOWN_TRANSFER_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UnknownTransferType {
				get {
					const global::System.String __id = "UNKNOWN_TRANSFER_TYPE.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("UPDATE_PUSH_NOTIFICATION_PREFERENCES_SUCCESS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UpdatePushNotificationPreferencesSuccess {
				get {
					const global::System.String __id = "UPDATE_PUSH_NOTIFICATION_PREFERENCES_SUCCESS.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("UPDATE_QUEUED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UpdateQueued {
				get {
					const global::System.String __id = "UPDATE_QUEUED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("USERNAME_PARAMETER_NOT_PROVIDED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UsernameParameterNotProvided {
				get {
					const global::System.String __id = "USERNAME_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("USER_CANCELLED_SIGNING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode UserCancelledSigning {
				get {
					const global::System.String __id = "USER_CANCELLED_SIGNING.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Last ResultCode constant in this list. Values() may order constants differently.
			/// </summary>
			[Android.Runtime.Register("VERSION_MISMATCH")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultCode VersionMismatch {
				get {
					const global::System.String __id = "VERSION_MISMATCH.Lorg/zaldaza/sdk/util/Constants$ResultCode;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Handle of Constants$ResultCode, borrowed from ResultCode's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Returns ResultCode's table, so peer-member lookups for a ResultCode object use
			/// Constants$ResultCode.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Same class handle as ResultCode.class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Managed type Constants.ResultCode, as passed where ResultCode's _members is created.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Wraps an existing Java ResultCode constant for the binding runtime.
			/// </summary>
			internal ResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Returns the int from Java getCode(). There is no method here that maps an int back
			/// to a ResultCode, so going the other way means scanning Values() and comparing Code.
			/// </summary>
			public unsafe int Code {
				[Android.Runtime.Register ("getCode", "()I", "")]
				get {
					const string __id = "getCode.()I";
		
					try {
						// InvokeNonvirtualInt32Method returns the value itself, so unlike the
						// string getters there is no local reference to release.
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Same name-based lookup as Action.ValueOf. ValueOf("LOGIN_SUCCESS") gives
			/// LoginSuccess, while an integer code or a lower-case name does not match.
			/// </summary>
			[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$ResultCode;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.ResultCode ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$ResultCode;";
		
				// A local Java string that this method must delete.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// A Java exception for an unknown name surfaces from this call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java copy of the name on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Every ResultCode in Java declaration order as a new managed array. It is the input
			/// for mapping an integer Code back to a constant.
			/// </summary>
			[Android.Runtime.Register ("values", "()[Lorg/zaldaza/sdk/util/Constants$ResultCode;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.ResultCode[] Values ()
			{
				const string __id = "values.()[Lorg/zaldaza/sdk/util/Constants$ResultCode;";
		
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray creates Constants.ResultCode elements and releases the Java array
					// reference.
					return (global::Org.Zaldaza.Sdk.Util.Constants.ResultCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Util.Constants.ResultCode));
				} finally {
				}
			}
			
			/// <summary>
			/// ResultCode's own table, keyed by Constants$ResultCode.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants$ResultCode", typeof (global::Org.Zaldaza.Sdk.Util.Constants.ResultCode));
			
		}
		
		[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants$ResultParams", DoNotGenerateAcw=true)]
		public sealed partial class ResultParams : global::Java.Lang.Enum
		{
			/// <summary>
			/// First ResultParams constant, read from Constants$ResultParams. Each constant's
			/// string is read through ParamValue.
			/// </summary>
			[Android.Runtime.Register("ACCESSIBLE_FREIGHT_DOCUMENTS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams AccessibleFreightDocuments {
				get {
					// Worked id: ACCESSIBLE_FREIGHT_DOCUMENTS, a dot, then
					// Lorg/zaldaza/sdk/util/Constants$ResultParams;.
					const global::System.String __id = "ACCESSIBLE_FREIGHT_DOCUMENTS.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("FREIGHT_DOCUMENTS_FOR_WHICH_ERROR_OCCURRED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams FreightDocumentsForWhichErrorOccurred {
				get {
					const global::System.String __id = "FREIGHT_DOCUMENTS_FOR_WHICH_ERROR_OCCURRED.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LOGIN_FAILURE_REASON")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams LoginFailureReason {
				get {
					const global::System.String __id = "LOGIN_FAILURE_REASON.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The Java names PARAM_FREIGHT_DOCUMENT_CREATION_FAILED and PARAM_FREIGHT_DOCUMENT_ID
			/// keep their PARAM_ prefix, so the ids must include it.
			/// </summary>
			[Android.Runtime.Register("PARAM_FREIGHT_DOCUMENT_CREATION_FAILED")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams ParamFreightDocumentCreationFailed {
				get {
					const global::System.String __id = "PARAM_FREIGHT_DOCUMENT_CREATION_FAILED.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PARAM_FREIGHT_DOCUMENT_ID")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams ParamFreightDocumentId {
				get {
					const global::System.String __id = "PARAM_FREIGHT_DOCUMENT_ID.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SIGNATURE_IMAGE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams SignatureImage {
				get {
					const global::System.String __id = "SIGNATURE_IMAGE.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// SIGNED_FREIGHT_DOCUMENTS and UNSIGNED_FREIGHT_DOCUMENTS are separate fields.
			/// UNSIGNED is not a prefix match of SIGNED, so they cannot resolve to each other.
			/// </summary>
			[Android.Runtime.Register("SIGNED_FREIGHT_DOCUMENTS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams SignedFreightDocuments {
				get {
					const global::System.String __id = "SIGNED_FREIGHT_DOCUMENTS.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("UNSIGNED_FREIGHT_DOCUMENTS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.ResultParams UnsignedFreightDocuments {
				get {
					const global::System.String __id = "UNSIGNED_FREIGHT_DOCUMENTS.Lorg/zaldaza/sdk/util/Constants$ResultParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Handle of Constants$ResultParams, borrowed from ResultParams' own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Returns ResultParams' table, so peer-member lookups for a ResultParams object use
			/// Constants$ResultParams.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Same class handle as ResultParams.class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// Managed type Constants.ResultParams.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Wraps an existing Java ResultParams constant for the binding runtime.
			/// </summary>
			internal ResultParams (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Reads each constant's string via Java getParamValue(), copied into a managed string.
			/// Nothing here ties it to the constant name, so read it rather than assume it.
			/// </summary>
			public unsafe string ParamValue {
				[Android.Runtime.Register ("getParamValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getParamValue.()Ljava/lang/String;";
		
					try {
						// Resolved through ResultParams' _members, so it calls the getParamValue
						// declared on Constants$ResultParams.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// GetString copies the text and releases the local reference.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Matches the Java constant name, for example "SIGNATURE_IMAGE", not a ParamValue
			/// string.
			/// </summary>
			[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$ResultParams;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.ResultParams ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$ResultParams;";
		
				// A local Java string owned and deleted by this method.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.ResultParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string on success and on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Every ResultParams constant in Java declaration order. Scanning it and comparing
			/// ParamValue finds a constant from its string.
			/// </summary>
			[Android.Runtime.Register ("values", "()[Lorg/zaldaza/sdk/util/Constants$ResultParams;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.ResultParams[] Values ()
			{
				const string __id = "values.()[Lorg/zaldaza/sdk/util/Constants$ResultParams;";
		
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Org.Zaldaza.Sdk.Util.Constants.ResultParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Util.Constants.ResultParams));
				} finally {
				}
			}
			
			/// <summary>
			/// ResultParams' own table, keyed by Constants$ResultParams.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants$ResultParams", typeof (global::Org.Zaldaza.Sdk.Util.Constants.ResultParams));
			
		}
		
		[global::Android.Runtime.Register ("org/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams", DoNotGenerateAcw=true)]
		public sealed partial class StructuredGoodsPropertyParams : global::Java.Lang.Enum
		{
			/// <summary>
			/// First StructuredGoodsPropertyParams constant, read from
			/// Constants$StructuredGoodsPropertyParams. Its string comes through this class's own
			/// ParamValue.
			/// </summary>
			[Android.Runtime.Register("COMMERCIAL_VALUE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams CommercialValue {
				get {
					// Worked id: COMMERCIAL_VALUE, a dot, then
					// Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;.
					const global::System.String __id = "COMMERCIAL_VALUE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("CURRENCY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Currency {
				get {
					const global::System.String __id = "CURRENCY.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// CUSTOM_MEASUREMENT_QUANTITY and CUSTOM_MEASUREMENT_UNIT are separate fields.
			/// ResultCode.CustomMeasurementUnitMissing is on another Java class.
			/// </summary>
			[Android.Runtime.Register("CUSTOM_MEASUREMENT_QUANTITY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams CustomMeasurementQuantity {
				get {
					const global::System.String __id = "CUSTOM_MEASUREMENT_QUANTITY.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("CUSTOM_MEASUREMENT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams CustomMeasurementUnit {
				get {
					const global::System.String __id = "CUSTOM_MEASUREMENT_UNIT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("GS_ONE_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams GsOneCode {
				get {
					const global::System.String __id = "GS_ONE_CODE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("INTERNAL_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams InternalCode {
				get {
					const global::System.String __id = "INTERNAL_CODE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("LABELS")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Labels {
				get {
					const global::System.String __id = "LABELS.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("METHOD_OF_PACKAGING")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams MethodOfPackaging {
				get {
					const global::System.String __id = "METHOD_OF_PACKAGING.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This static property is named Name and returns the NAME constant of this enum. It is
			/// unrelated to the name of whichever constant it is called from.
			/// </summary>
			[Android.Runtime.Register("NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Name {
				get {
					const global::System.String __id = "NAME.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// NET_WEIGHT is a prefix of NET_WEIGHT_UNIT. The full-name match keeps them distinct,
			/// and WEIGHT and TARE_WEIGHT are further separate fields.
			/// </summary>
			[Android.Runtime.Register("NET_WEIGHT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams NetWeight {
				get {
					const global::System.String __id = "NET_WEIGHT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NET_WEIGHT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams NetWeightUnit {
				get {
					const global::System.String __id = "NET_WEIGHT_UNIT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("NUMBER_OF_PACKAGES")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams NumberOfPackages {
				get {
					const global::System.String __id = "NUMBER_OF_PACKAGES.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("PACKING_GROUP")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams PackingGroup {
				get {
					const global::System.String __id = "PACKING_GROUP.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// PRODUCT_ID is the property key. ResultCode has ProductIdMissing and ProductNotFound
			/// as separate result constants.
			/// </summary>
			[Android.Runtime.Register("PRODUCT_ID")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams ProductId {
				get {
					const global::System.String __id = "PRODUCT_ID.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("QUALITY")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Quality {
				get {
					const global::System.String __id = "QUALITY.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SHORT_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams ShortName {
				get {
					const global::System.String __id = "SHORT_NAME.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("SSCC_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams SsccCode {
				get {
					const global::System.String __id = "SSCC_CODE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("TARE_WEIGHT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams TareWeight {
				get {
					const global::System.String __id = "TARE_WEIGHT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("TARE_WEIGHT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams TareWeightUnit {
				get {
					const global::System.String __id = "TARE_WEIGHT_UNIT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("TECHNICAL_NAME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams TechnicalName {
				get {
					const global::System.String __id = "TECHNICAL_NAME.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// TRANSFERENCE_TYPE here, while Extras uses TRANSFER_TYPE. The spellings differ, so
			/// each id must keep its own.
			/// </summary>
			[Android.Runtime.Register("TRANSFERENCE_TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams TransferenceType {
				get {
					const global::System.String __id = "TRANSFERENCE_TYPE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("TUNNEL_RESTRICTION_CODE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams TunnelRestrictionCode {
				get {
					const global::System.String __id = "TUNNEL_RESTRICTION_CODE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Because this class declares a static member named Type, an unqualified Type inside
			/// the class would bind to this property. That is why ThresholdType below spells
			/// global::System.Type in full.
			/// </summary>
			[Android.Runtime.Register("TYPE")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Type {
				get {
					const global::System.String __id = "TYPE.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The Java field name is UN_UNMBER as written, and the id must repeat exactly these
			/// letters for the lookup to find it.
			/// </summary>
			[Android.Runtime.Register("UN_UNMBER")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams UnUnmber {
				get {
					const global::System.String __id = "UN_UNMBER.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// VOLUME and VOLUME_UNIT are separate fields. ResultCode.InvalidVolumeUnit is on
			/// another Java class.
			/// </summary>
			[Android.Runtime.Register("VOLUME")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Volume {
				get {
					const global::System.String __id = "VOLUME.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("VOLUME_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams VolumeUnit {
				get {
					const global::System.String __id = "VOLUME_UNIT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// WEIGHT, WEIGHT_UNIT, NET_WEIGHT and TARE_WEIGHT are four distinct keys.
			/// </summary>
			[Android.Runtime.Register("WEIGHT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams Weight {
				get {
					const global::System.String __id = "WEIGHT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[Android.Runtime.Register("WEIGHT_UNIT")]
			public static global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams WeightUnit {
				get {
					const global::System.String __id = "WEIGHT_UNIT.Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Handle of Constants$StructuredGoodsPropertyParams, borrowed from this class's own
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Returns this class's table, so peer-member lookups for these objects use
			/// Constants$StructuredGoodsPropertyParams.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Same class handle as class_ref above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			/// <summary>
			/// The fully qualified global::System.Type is required here because the class's own
			/// Type property would otherwise be found first.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Wraps an existing Java constant of this enum for the binding runtime.
			/// </summary>
			internal StructuredGoodsPropertyParams (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Same Java method name and signature as ResultParams.ParamValue. It is resolved
			/// through this class's _members, so the two properties call different Java methods.
			/// </summary>
			public unsafe string ParamValue {
				[Android.Runtime.Register ("getParamValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getParamValue.()Ljava/lang/String;";
		
					try {
						// The nonvirtual call binds to getParamValue on
						// Constants$StructuredGoodsPropertyParams.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// The string is copied and the local reference released by GetString.
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Matches constant names such as "NET_WEIGHT" or "UN_UNMBER" exactly. An unknown name
			/// surfaces as a Java exception.
			/// </summary>
			[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams ValueOf (string value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
		
				// A local Java string owned by this method.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string whether or not valueOf succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Every constant of this enum in Java declaration order. Compare ParamValue over it to
			/// go from a string to a constant.
			/// </summary>
			[Android.Runtime.Register ("values", "()[Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;", "")]
			public static unsafe global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams[] Values ()
			{
				const string __id = "values.()[Lorg/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams;";
		
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds StructuredGoodsPropertyParams elements and releases the Java
					// array reference.
					return (global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams));
				} finally {
				}
			}
			
			/// <summary>
			/// This enum's own table, keyed by Constants$StructuredGoodsPropertyParams. It is the
			/// last of the six _members tables in this file, one per wrapped Java class besides
			/// Companion's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/util/Constants$StructuredGoodsPropertyParams", typeof (global::Org.Zaldaza.Sdk.Util.Constants.StructuredGoodsPropertyParams));
			
		}
	}
}
