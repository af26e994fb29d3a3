/*
 * Lets .NET code use a Java enum of freight document states: it reads six of its constants as
 * properties, looks one up by name, lists all constants and reads each constant's extra string.
 * Every member works the same way. It looks up the Java method or field in the shared _members
 * table by name plus JNI signature, makes the call, and turns the returned local reference into a
 * .NET string or wrapper, which also releases the reference. The .NET side keeps no state beyond
 * that table and each wrapper's Java handle.
 */
using Android.Runtime;

namespace Org.Zaldaza.Sdk.Model.Params {
	// Metadata.xml XPath enum reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/FreightDocumentStatus", DoNotGenerateAcw=true)]
	public sealed class FreightDocumentStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a Java object. The
		/// transfer argument says whether this wrapper takes over the reference or only borrows it.
		/// The runtime uses this path when it wraps enum references returned by the calls below.
		/// </summary>
		internal FreightDocumentStatus (global::System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class by its JNI name once for this type and caches method and field
		/// IDs under the name-plus-signature keys used below. Every call in this class depends on
		/// it, so the class name string must match the Java class exactly or the first lookup
		/// fails.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/zaldaza/sdk/model/params/FreightDocumentStatus", typeof (FreightDocumentStatus));
		/// <summary>
		/// Raw handle of the Java class, read from the same cached lookup as ThresholdClass, so
		/// both name the same class.
		/// </summary>
		internal static new global::System.IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Together with ThresholdType below, this tells the base Java.Lang.Object which Java class
		/// and .NET type this wrapper stands for. Both come from _members, so they cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public unsafe string ExtraValue {
			[Register ("getExtraValue", "()Ljava/lang/String;", "")]
			get {
				// The key joins the Java method name to its JNI signature: no arguments, returns
				// java.lang.String.
				const string __id = "getExtraValue.()Ljava/lang/String;";
				// The call is non-virtual, so it runs the Java class's own getExtraValue. The
				// class is sealed, so no .NET subclass can override it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, deletes the local reference. A null Java result comes back as
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus ValueOf (string value)
		{
			// Creates a JNI local reference to a Java copy of value. A null value gives a zero
			// handle, so Java receives null.
			var __encodedvalue = global::Android.Runtime.JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (__encodedvalue);
				// Calls the static Java valueOf, which on a Java enum matches constant names
				// exactly. For example, "DRAFT" yields Draft, while "Draft" or an unknown name
				// makes Java throw IllegalArgumentException, which surfaces here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally so the local reference is released even when valueOf throws.
				// Leaking local references in a loop can overflow the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__encodedvalue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus[] Values ()
		{
			const string __id = "values.()[Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a new .NET array of wrappers from the Java array and releases the
			// array's local reference. Each call makes a fresh round trip, so keep the result if
			// it is needed repeatedly.
			return (global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus Cancelled {
			get {
				// Each constant property reads the Java static field on every access and keeps no
				// wrapper of its own. The six properties differ only in the field name inside the
				// key, which must match the Java constant name exactly.
				const string __id = "CANCELLED.Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
				// GetObjectValue returns a local reference, which GetObject then wraps and
				// releases.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/field[@name='DELIVERED']"
		[Register ("DELIVERED")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus Delivered {
			get {
				const string __id = "DELIVERED.Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/field[@name='DELIVERED_FOR_FURTHER_INSPECTION']"
		[Register ("DELIVERED_FOR_FURTHER_INSPECTION")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus DeliveredForFurtherInspection {
			get {
				const string __id = "DELIVERED_FOR_FURTHER_INSPECTION.Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/field[@name='DRAFT']"
		[Register ("DRAFT")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus Draft {
			get {
				const string __id = "DRAFT.Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/field[@name='ISSUED']"
		[Register ("ISSUED")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus Issued {
			get {
				const string __id = "ISSUED.Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/enum[@name='FreightDocumentStatus']/field[@name='TRANSIT']"
		[Register ("TRANSIT")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus Transit {
			get {
				const string __id = "TRANSIT.Lorg/zaldaza/sdk/model/params/FreightDocumentStatus;";
				// A Java constant without its own property here can still be reached through
				// Values or ValueOf, since both wrap whatever constants Java returns.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.FreightDocumentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
