/*
 * Exposes the constants of a Java enum from the SDK as managed objects, and forwards the enum's
 * code, explanation, name lookup and full list of constants through JNI. Every member goes through
 * one shared static JniPeerMembers, which holds the Java class and the member IDs it has looked
 * up. Each static property reads one Java static field on every access, and each instance member
 * calls the matching Java method on the wrapped object. Java references that JNI returns are
 * local, so each is handed to the runtime with TransferLocalRef, which wraps or converts it and
 * then releases the local reference. The only value compiled into managed code is the int constant
 * CustomError; everything else is fetched from the Java side at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model {
	// org.zaldaza.sdk.model.ZaldaZaError
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/ZaldaZaError", DoNotGenerateAcw=true)]
	public sealed class ZaldaZaError : global::Java.Lang.Enum {
		/// <summary>
		/// Managed view of the Java enum org.zaldaza.sdk.model.ZaldaZaError. The Java class comes
		/// from the SDK, so no Java wrapper is generated for this type (DoNotGenerateAcw).
		/// Instances come only from Java: through the static properties, ValueOf, Values, or the
		/// runtime wrapping a reference. This class handle belongs to _members and lives as long as
		/// it does; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			// Reads through _members, so the first use of class_ref runs the static initializer of
			// _members and resolves the Java class by its JNI name at that point.
			get {
				// Returns the same handle as ThresholdClass, so internal binding code that needs
				// the raw jclass of this enum and the base-class machinery see one class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='CUSTOM_ERROR']"
		[Register ("CUSTOM_ERROR")]
		public const int CustomError = (int) -2147483648;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='ACTION_NOT_PROVIDED']"
		[Register ("ACTION_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError ActionNotProvided {
			// The descriptor passed to GetObjectValue is split at its first dot. For example,
			// "ACTION_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;" gives the field name
			// ACTION_NOT_PROVIDED and the JNI type signature Lorg/zaldaza/sdk/model/ZaldaZaError;,
			// where L...; marks an object type and slashes separate packages. Both parts must
			// match the Java field exactly.
			get {
				// GetObjectValue returns a JniObjectReference holding a local reference; .Handle
				// passes its raw pointer on, and TransferLocalRef lets GetObject take that
				// reference over and delete it once the managed wrapper exists.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("ACTION_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='ATTACHMENT_FILE_NOT_READABLE']"
		[Register ("ATTACHMENT_FILE_NOT_READABLE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError AttachmentFileNotReadable {
			// No value is cached on the managed side: every read of this property makes a fresh
			// JNI field read and a fresh wrap, so code that tests against a constant many times in
			// a loop can read it once into a local first.
			get {
				// Only the field ID is remembered by _members after the first lookup of this
				// descriptor; the field's value is read anew each time.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("ATTACHMENT_FILE_NOT_READABLE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='ATTACHMENT_PARAMETERS_MISSING']"
		[Register ("ATTACHMENT_PARAMETERS_MISSING")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError AttachmentParametersMissing {
			// The first static field read through _members makes JNI initialize the Java class if
			// it is not initialized yet, so the Java enum's static initializer runs on the first
			// access to any of these properties, not when the managed type loads.
			get {
				// Java enum constants are singletons, so every read of this field yields a
				// reference to the same Java object, whatever managed wrapper GetObject hands
				// back.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("ATTACHMENT_PARAMETERS_MISSING.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='ATTACHMENT_TOO_LARGE']"
		[Register ("ATTACHMENT_TOO_LARGE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError AttachmentTooLarge {
			// Without TransferLocalRef the local reference would outlive the call, and repeated
			// reads on one thread without returning to Java could fill that thread's finite table
			// of local references.
			get {
				// GetObject returns the managed peer already registered for this Java object if
				// there is one; otherwise it builds one through the internal constructor at the
				// bottom of the class.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("ATTACHMENT_TOO_LARGE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='CANNOT_SIGN_DELIVERED']"
		[Register ("CANNOT_SIGN_DELIVERED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError CannotSignDelivered {
			// The Register attribute above ties the property to its Java field for the binding
			// tools, but the run-time lookup uses only the descriptor string in the getter, so
			// renaming a Java field means changing both.
			get {
				// A typo in the field name or signature compiles fine and only fails at run time
				// on the first access, when the JNI field lookup finds no such field.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("CANNOT_SIGN_DELIVERED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='CANNOT_SIGN_DRAFT_OR_CANCELLED']"
		[Register ("CANNOT_SIGN_DRAFT_OR_CANCELLED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError CannotSignDraftOrCancelled {
			// Property names are the Java constant names in PascalCase; ValueOf and the Java side
			// only know the upper-case forms, as in CANNOT_SIGN_DRAFT_OR_CANCELLED for this
			// property.
			get {
				// The generic argument makes GetObject return the result typed as ZaldaZaError;
				// the JNI signature in the descriptor already fixes the field's Java type to this
				// enum.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("CANNOT_SIGN_DRAFT_OR_CANCELLED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='CANNOT_SIGN_TRANSPORT_INFORMATION_DOCUMENT']"
		[Register ("CANNOT_SIGN_TRANSPORT_INFORMATION_DOCUMENT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError CannotSignTransportInformationDocument {
			get {
				// A null field handle would give IntPtr.Zero and GetObject returns null for that,
				// but an enum constant field holds its object once the Java class has been
				// initialized.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("CANNOT_SIGN_TRANSPORT_INFORMATION_DOCUMENT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='COMMENT_LIMIT_REACHED']"
		[Register ("COMMENT_LIMIT_REACHED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError CommentLimitReached {
			// Unlike CustomError, which is compiled in, this value comes from the running SDK, so
			// a different SDK library bundled with the app changes what is returned without
			// recompiling.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("COMMENT_LIMIT_REACHED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='COMMENT_TEXT_AND_ATTACHMENTS_PARAMETERS_ARE_EMPTY']"
		[Register ("COMMENT_TEXT_AND_ATTACHMENTS_PARAMETERS_ARE_EMPTY")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError CommentTextAndAttachmentsParametersAreEmpty {
			// Like every constant property here, this getter has no parameters and no arguments
			// array; only the field descriptor differs between them.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("COMMENT_TEXT_AND_ATTACHMENTS_PARAMETERS_ARE_EMPTY.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='CUSTOM_MEASUREMENT_UNIT_MISSING']"
		[Register ("CUSTOM_MEASUREMENT_UNIT_MISSING")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError CustomMeasurementUnitMissing {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("CUSTOM_MEASUREMENT_UNIT_MISSING.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='DID_NOT_APPROVE']"
		[Register ("DID_NOT_APPROVE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError DidNotApprove {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("DID_NOT_APPROVE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='EDITING_GOODS_NOT_ALLOWED']"
		[Register ("EDITING_GOODS_NOT_ALLOWED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError EditingGoodsNotAllowed {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("EDITING_GOODS_NOT_ALLOWED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='EXCEEDED_MAXIMUM_AMOUNT']"
		[Register ("EXCEEDED_MAXIMUM_AMOUNT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError ExceededMaximumAmount {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("EXCEEDED_MAXIMUM_AMOUNT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='EXTERNAL_STORAGE_PERMISSION_ERROR']"
		[Register ("EXTERNAL_STORAGE_PERMISSION_ERROR")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError ExternalStoragePermissionError {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("EXTERNAL_STORAGE_PERMISSION_ERROR.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_CONTENT_EMPTY']"
		[Register ("FREIGHT_DOCUMENT_CONTENT_EMPTY")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentContentEmpty {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_CONTENT_EMPTY.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_IDS_PARAMETER_NOT_PROVIDED']"
		[Register ("FREIGHT_DOCUMENT_IDS_PARAMETER_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentIdsParameterNotProvided {
			// The name of this field differs from FREIGHT_DOCUMENT_ID_PARAMETER_NOT_PROVIDED below
			// only by the letter S in IDS, so the two descriptors are easy to swap when either one
			// is edited.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_IDS_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_ID_PARAMETER_NOT_PROVIDED']"
		[Register ("FREIGHT_DOCUMENT_ID_PARAMETER_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentIdParameterNotProvided {
			// The singular counterpart of FreightDocumentIdsParameterNotProvided; each reads its
			// own Java field and they are distinct constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_ID_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_IS_DELIVERED']"
		[Register ("FREIGHT_DOCUMENT_IS_DELIVERED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentIsDelivered {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_IS_DELIVERED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_IS_DRAFT_OR_CANCELLED']"
		[Register ("FREIGHT_DOCUMENT_IS_DRAFT_OR_CANCELLED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentIsDraftOrCancelled {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_IS_DRAFT_OR_CANCELLED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_NOT_FOUND']"
		[Register ("FREIGHT_DOCUMENT_NOT_FOUND")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_NOT_FOUND.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='FREIGHT_DOCUMENT_STATUSES_PARAMETER_NOT_PROVIDED']"
		[Register ("FREIGHT_DOCUMENT_STATUSES_PARAMETER_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError FreightDocumentStatusesParameterNotProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("FREIGHT_DOCUMENT_STATUSES_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='GOODS_ITEM_IN_WRONG_LIST']"
		[Register ("GOODS_ITEM_IN_WRONG_LIST")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError GoodsItemInWrongList {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("GOODS_ITEM_IN_WRONG_LIST.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_COUNTRY_CODE']"
		[Register ("INVALID_COUNTRY_CODE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidCountryCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_COUNTRY_CODE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_CREDENTIALS']"
		[Register ("INVALID_CREDENTIALS")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidCredentials {
			// Getters for the constants that mention credentials or parameters work the same way
			// as the rest: the property holds no data of its own, only the path to the Java field.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_CREDENTIALS.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_CURRENCY']"
		[Register ("INVALID_CURRENCY")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidCurrency {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_CURRENCY.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_DATE_FORMAT']"
		[Register ("INVALID_DATE_FORMAT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidDateFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_DATE_FORMAT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_EMAIL']"
		[Register ("INVALID_EMAIL")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidEmail {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_EMAIL.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_FREIGHT_DOCUMENT_CONTENT']"
		[Register ("INVALID_FREIGHT_DOCUMENT_CONTENT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidFreightDocumentContent {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_FREIGHT_DOCUMENT_CONTENT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_LOGO_CONTENT']"
		[Register ("INVALID_LOGO_CONTENT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidLogoContent {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_LOGO_CONTENT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_MILEAGE_UNIT']"
		[Register ("INVALID_MILEAGE_UNIT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidMileageUnit {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_MILEAGE_UNIT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_NET_WEIGHT_UNIT']"
		[Register ("INVALID_NET_WEIGHT_UNIT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidNetWeightUnit {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_NET_WEIGHT_UNIT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_NUMBER_OF_PACKAGES']"
		[Register ("INVALID_NUMBER_OF_PACKAGES")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidNumberOfPackages {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_NUMBER_OF_PACKAGES.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_PACKING_GROUP']"
		[Register ("INVALID_PACKING_GROUP")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidPackingGroup {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_PACKING_GROUP.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_QUALITY']"
		[Register ("INVALID_QUALITY")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidQuality {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_QUALITY.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_ROLE_TYPE']"
		[Register ("INVALID_ROLE_TYPE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidRoleType {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_ROLE_TYPE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_STATUS_PROVIDED']"
		[Register ("INVALID_STATUS_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidStatusProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_STATUS_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_TARE_WEIGHT_UNIT']"
		[Register ("INVALID_TARE_WEIGHT_UNIT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidTareWeightUnit {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_TARE_WEIGHT_UNIT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_TRANSFERENCE_TYPE']"
		[Register ("INVALID_TRANSFERENCE_TYPE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidTransferenceType {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_TRANSFERENCE_TYPE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_UN_NUMBER']"
		[Register ("INVALID_UN_NUMBER")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidUnNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_UN_NUMBER.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_VOLUME_UNIT']"
		[Register ("INVALID_VOLUME_UNIT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidVolumeUnit {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_VOLUME_UNIT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='INVALID_WEIGHT_UNIT']"
		[Register ("INVALID_WEIGHT_UNIT")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError InvalidWeightUnit {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("INVALID_WEIGHT_UNIT.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='LICENSE_PLATE_DRIVER_NAME_EXCLUSIVE']"
		[Register ("LICENSE_PLATE_DRIVER_NAME_EXCLUSIVE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError LicensePlateDriverNameExclusive {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("LICENSE_PLATE_DRIVER_NAME_EXCLUSIVE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='LICENSE_PLATE_NOT_FOUND']"
		[Register ("LICENSE_PLATE_NOT_FOUND")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError LicensePlateNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("LICENSE_PLATE_NOT_FOUND.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='LOGOUT_FAILED_QUEUE_NOT_EMPTY']"
		[Register ("LOGOUT_FAILED_QUEUE_NOT_EMPTY")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError LogoutFailedQueueNotEmpty {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("LOGOUT_FAILED_QUEUE_NOT_EMPTY.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='MILEAGE_NOT_PROVIDED']"
		[Register ("MILEAGE_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError MileageNotProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("MILEAGE_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='MULTIPLE_PARAMETERS_NOT_PROVIDED']"
		[Register ("MULTIPLE_PARAMETERS_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError MultipleParametersNotProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("MULTIPLE_PARAMETERS_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NAME_NOT_PROVIDED']"
		[Register ("NAME_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NameNotProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NAME_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NETWORK_NEEDED']"
		[Register ("NETWORK_NEEDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NetworkNeeded {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NETWORK_NEEDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NO_DATE_TIME_PROVIDED']"
		[Register ("NO_DATE_TIME_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NoDateTimeProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NO_DATE_TIME_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NO_ROLE_NAME_PROVIDED']"
		[Register ("NO_ROLE_NAME_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NoRoleNameProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NO_ROLE_NAME_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NO_ROLE_TYPE_PROVIDED']"
		[Register ("NO_ROLE_TYPE_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NoRoleTypeProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NO_ROLE_TYPE_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NO_SUBMIT_APPROVAL_FOR_OTHER_PARTY_PERMISSION']"
		[Register ("NO_SUBMIT_APPROVAL_FOR_OTHER_PARTY_PERMISSION")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NoSubmitApprovalForOtherPartyPermission {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NO_SUBMIT_APPROVAL_FOR_OTHER_PARTY_PERMISSION.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='NO_VALID_STATUS_PROVIDED']"
		[Register ("NO_VALID_STATUS_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError NoValidStatusProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("NO_VALID_STATUS_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='PASSWORD_PARAMETER_NOT_PROVIDED']"
		[Register ("PASSWORD_PARAMETER_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError PasswordParameterNotProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("PASSWORD_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='PDF_NOT_FOUND']"
		[Register ("PDF_NOT_FOUND")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError PdfNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("PDF_NOT_FOUND.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='PDF_READER_NOT_FOUND']"
		[Register ("PDF_READER_NOT_FOUND")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError PdfReaderNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("PDF_READER_NOT_FOUND.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='PRELOAD_CANCELLED']"
		[Register ("PRELOAD_CANCELLED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError PreloadCancelled {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("PRELOAD_CANCELLED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='PRODUCT_ID_MISSING']"
		[Register ("PRODUCT_ID_MISSING")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError ProductIdMissing {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("PRODUCT_ID_MISSING.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='PRODUCT_NOT_FOUND']"
		[Register ("PRODUCT_NOT_FOUND")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError ProductNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("PRODUCT_NOT_FOUND.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='ROLE_UPDATE_FAILED']"
		[Register ("ROLE_UPDATE_FAILED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError RoleUpdateFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("ROLE_UPDATE_FAILED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='SHOW_QR_CODE_FAILED']"
		[Register ("SHOW_QR_CODE_FAILED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError ShowQrCodeFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("SHOW_QR_CODE_FAILED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='START_ACTIVITY_FOR_RESULT_NOT_INVOKED']"
		[Register ("START_ACTIVITY_FOR_RESULT_NOT_INVOKED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError StartActivityForResultNotInvoked {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("START_ACTIVITY_FOR_RESULT_NOT_INVOKED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='STRUCTURED_GOODS_MISSING']"
		[Register ("STRUCTURED_GOODS_MISSING")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError StructuredGoodsMissing {
			// Plural name; the next property, StructuredGoodMissing, reads the singular Java field
			// STRUCTURED_GOOD_MISSING, which is a separate constant.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("STRUCTURED_GOODS_MISSING.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='STRUCTURED_GOOD_MISSING']"
		[Register ("STRUCTURED_GOOD_MISSING")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError StructuredGoodMissing {
			// Differs from the previous descriptor only by the S in GOODS; each name must match
			// its own Java field exactly.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("STRUCTURED_GOOD_MISSING.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='TRANSFER_TYPE_NOT_ALLOWED']"
		[Register ("TRANSFER_TYPE_NOT_ALLOWED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError TransferTypeNotAllowed {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("TRANSFER_TYPE_NOT_ALLOWED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='UNAUTHORIZED']"
		[Register ("UNAUTHORIZED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError Unauthorized {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("UNAUTHORIZED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='UNAUTHORIZED_APPLICATION_ID']"
		[Register ("UNAUTHORIZED_APPLICATION_ID")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UnauthorizedApplicationId {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("UNAUTHORIZED_APPLICATION_ID.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='UNKNOWN_APPROVAL_TYPE']"
		[Register ("UNKNOWN_APPROVAL_TYPE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UnknownApprovalType {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("UNKNOWN_APPROVAL_TYPE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='UNKNOWN_CALL']"
		[Register ("UNKNOWN_CALL")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UnknownCall {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("UNKNOWN_CALL.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='UNKNOWN_ERROR']"
		[Register ("UNKNOWN_ERROR")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UnknownError {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("UNKNOWN_ERROR.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='UNKNOWN_TRANSFER_TYPE']"
		[Register ("UNKNOWN_TRANSFER_TYPE")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UnknownTransferType {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("UNKNOWN_TRANSFER_TYPE.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='USERNAME_PARAMETER_NOT_PROVIDED']"
		[Register ("USERNAME_PARAMETER_NOT_PROVIDED")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UsernameParameterNotProvided {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("USERNAME_PARAMETER_NOT_PROVIDED.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='USER_CANCELLED_SIGNING']"
		[Register ("USER_CANCELLED_SIGNING")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError UserCancelledSigning {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("USER_CANCELLED_SIGNING.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model']/class[@name='ZaldaZaError']/field[@name='VERSION_MISMATCH']"
		[Register ("VERSION_MISMATCH")]
		public static global::Org.Zaldaza.Sdk.Model.ZaldaZaError VersionMismatch {
			// The last constant property; the instance members that follow act on whichever
			// constant a caller obtained from these properties, ValueOf or Values.
			get {
				// Same pattern as every getter above: a JNI static field read, a wrap through
				// GetObject, and release of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (_members.StaticFields.GetObjectValue ("VERSION_MISMATCH.Lorg/zaldaza/sdk/model/ZaldaZaError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Returns the int the Java getCode method gives for this constant; the result is a plain
		/// JNI int, so no reference has to be released. CustomError is an int as well, so it shares
		/// its type with this property rather than with the enum constants.
		/// </summary>
		public unsafe int Code {
			// Binds the getter to the Java method getCode with signature ()I, meaning no
			// parameters and an int result; the empty connector string leaves no managed hook for
			// overriding.
			[global::Android.Runtime.Register ("getCode", "()I", "")]
			get  {
				// The ID string joins the Java method name and its JNI signature with a dot, the
				// same format _members uses to look up and cache the method ID.
				const string __id = "getCode.()I";
				// The call is nonvirtual, so it invokes ZaldaZaError's own getCode on this object;
				// the type is sealed, so no managed subclass can override it, and null stands for
				// the empty argument list.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the text from the Java getExplanation method as a managed string, converted on
		/// each access.
		/// </summary>
		public unsafe string Explanation {
			// The signature ()Ljava/lang/String; means no parameters and a java.lang.String
			// result, which JNI hands back as an object reference.
			[global::Android.Runtime.Register ("getExplanation", "()Ljava/lang/String;", "")]
			get  {
				// Changing this string without changing the Java method makes the lookup fail at
				// the first access of Explanation, not at build time.
				const string __id = "getExplanation.()Ljava/lang/String;";
				// JNIEnv.GetString copies the Java string into a managed string and, through
				// TransferLocalRef, deletes the local reference; a null Java result comes back as
				// a null managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps the Java static valueOf(String) of this enum, which finds a constant by its exact
		/// Java name.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/ZaldaZaError;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.ZaldaZaError ValueOf (string value)
		{
			// The ID uses the full signature, with the String parameter and the enum return type,
			// so JNI picks this overload of valueOf and not another.
			var __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/ZaldaZaError;";
			// Creates a Java string from the managed one; it is a local reference that this method
			// owns and must delete itself, which the finally block does. A null value gives a null
			// handle, and Java's valueOf throws NullPointerException for null.
			var native_value = JNIEnv.NewString (value);
			// The try starts right after the string is created, so the reference is released
			// whether the Java call returns or throws.
			try {
				// One slot on the stack is enough because valueOf takes a single argument; the
				// memory is only valid inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the raw string handle as a JNI argument; the reference stays owned by this
				// method and is not transferred.
				__args [0] = new JniArgumentValue (native_value);
				// Static invocation on the enum class. Java matching is exact and case-sensitive:
				// "UNKNOWN_ERROR" returns the same constant as the UnknownError property, while
				// "unknown_error" or "UnknownError" makes Java throw IllegalArgumentException,
				// which reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned constant comes as a local reference; GetObject wraps it and
				// releases that reference, as the field getters do.
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.ZaldaZaError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both paths, so no string reference is left behind, even when valueOf
				// throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Maps the Java static values(), which returns every constant of the enum in Java
		/// declaration order.
		/// </summary>
		[Register ("values", "()[Lorg/zaldaza/sdk/model/ZaldaZaError;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.ZaldaZaError[] Values ()
		{
			// The signature ()[Lorg/zaldaza/sdk/model/ZaldaZaError; means no parameters and an
			// array of this enum; the [ prefix marks a Java array.
			const string __id = "values.()[Lorg/zaldaza/sdk/model/ZaldaZaError;";
			// Java values() builds a new array on every call, so each call of Values costs a JNI
			// call plus the copy below; callers that loop over it often can keep the result.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray copies the Java array into a new managed array, wrapping each
			// element as ZaldaZaError, and TransferLocalRef deletes the local reference to the
			// Java array. The order follows Java declaration order, which may differ from the
			// order of the properties in this class.
			return (global::Org.Zaldaza.Sdk.Model.ZaldaZaError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.ZaldaZaError));
		}

		/// <summary>
		/// Holds the Java class by its JNI name and this managed type; every property and method
		/// above looks up its field or method through this one object. The name must match the one
		/// in the Register attribute on the class, or the lookups target another class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/ZaldaZaError", typeof (ZaldaZaError));

		/// <summary>
		/// Hidden from the debugger and from IntelliSense; it exists for the runtime's use, not for
		/// callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static _members, so each instance resolves members against the
			// one ZaldaZaError class.
			get { return _members; }
		}

		/// <summary>
		/// Hidden like JniPeerMembers; the Java.Lang.Object base reads it to learn the Java class
		/// this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The same handle that class_ref returns, both coming from _members, so the base class
			// and the static members agree on the class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden; the base class reads it to compare against the runtime type of an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type given to _members, ZaldaZaError itself; since the class is sealed,
			// every instance's runtime type equals this value.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and internal, so instances appear only when the runtime wraps an
		/// existing Java reference; transfer tells the base class whether to take over the given
		/// reference, as GetObject does with TransferLocalRef in the members above.
		/// </summary>
		internal ZaldaZaError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
