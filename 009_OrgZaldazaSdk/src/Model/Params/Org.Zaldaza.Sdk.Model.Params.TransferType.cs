/*
 * Exposes a Java enum with three constants to managed code as a sealed Java.Lang.Enum wrapper.
 * Every member goes through the shared static _members table. The constant properties read Java
 * static fields, ExtraValue calls an instance getter, and ValueOf and Values call the enum's
 * static methods. Each call returns a Java local reference, and the wrapper takes ownership of it
 * when converting it to a managed object or string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='TransferType']"
	[global::Android.Runtime.Register ("org/zaldaza/sdk/model/params/TransferType", DoNotGenerateAcw=true)]
	public sealed class TransferType : global::Java.Lang.Enum {
		/// <summary>
		/// Each read fetches the static field through JNI again and wraps the returned local
		/// reference. The descriptor after the dot must name this enum's own class, or the field
		/// lookup finds nothing.
		/// </summary>
		[global::Android.Runtime.Register ("CARRIER_TO_CARRIER")]
		public static global::Org.Zaldaza.Sdk.Model.Params.TransferType CarrierToCarrier {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.TransferType> (_members.StaticFields.GetObjectValue ("CARRIER_TO_CARRIER.Lorg/zaldaza/sdk/model/params/TransferType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COLLECTION")]
		public static global::Org.Zaldaza.Sdk.Model.Params.TransferType Collection {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.TransferType> (_members.StaticFields.GetObjectValue ("COLLECTION.Lorg/zaldaza/sdk/model/params/TransferType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DELIVERY")]
		public static global::Org.Zaldaza.Sdk.Model.Params.TransferType Delivery {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.TransferType> (_members.StaticFields.GetObjectValue ("DELIVERY.Lorg/zaldaza/sdk/model/params/TransferType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for this enum, taken from the same peer-members table that the rest
		/// of the class uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared members table to the Java.Lang.Object base so that base-class calls
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// adopt the reference, copy it, or leave it alone.
		/// </summary>
		internal TransferType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type and shared by every member below. It resolves fields and
		/// methods by the name-plus-descriptor keys written at each call site.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("org/zaldaza/sdk/model/params/TransferType", typeof (TransferType));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='TransferType']/method[@name='getExtraValue' and count(parameter)=0]"
		public unsafe string ExtraValue {
			[Register ("getExtraValue", "()Ljava/lang/String;", "")]
			get {
				// Called non-virtually on this instance. The Java result is turned into a managed
				// string, and TransferLocalRef releases the local reference.
				const string __id = "getExtraValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='TransferType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/TransferType;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.TransferType ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/TransferType;";
			// The managed name becomes a Java string local reference, which is freed in finally
			// even if valueOf throws. Java's valueOf matches constant names exactly, so "DELIVERY"
			// yields Delivery but "Delivery" does not.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One argument slot on the stack; the pointer is valid only inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Zaldaza.Sdk.Model.Params.TransferType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.zaldaza.sdk.model.params']/class[@name='TransferType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/zaldaza/sdk/model/params/TransferType;", "")]
		public static unsafe global::Org.Zaldaza.Sdk.Model.Params.TransferType[] Values ()
		{
			const string __id = "values.()[Lorg/zaldaza/sdk/model/params/TransferType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values returns a new array of the constants in declaration order. Here that
			// array is converted into a managed array of TransferType wrappers.
			return (global::Org.Zaldaza.Sdk.Model.Params.TransferType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Zaldaza.Sdk.Model.Params.TransferType));
		}

	}
}
