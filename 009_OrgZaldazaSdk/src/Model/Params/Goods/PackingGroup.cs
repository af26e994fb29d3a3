/*
 * Exposes a Java enum to .NET as a sealed wrapper. Its three static properties, ValueOf and Values
 * all reach the Java class through the single _members table. Nothing is cached here, so each
 * property read or method call makes a fresh JNI call. Each returned local reference is passed on
 * with TransferLocalRef, so it is released once the managed object or string has been built.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Model.Params.Goods {
	[Register ("org/zaldaza/sdk/model/params/goods/PackingGroup", DoNotGenerateAcw = true)]
	public sealed class PackingGroup : Java.Lang.Enum {

		[Register ("I")]
		public static PackingGroup I {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// signature. It must match the Java side exactly, whatever the C# property is
				// called.
				const string field = "I.Lorg/zaldaza/sdk/model/params/goods/PackingGroup;";
				var value = _members.StaticFields.GetObjectValue (field);
				// The trailing ! only silences the nullable warning; no null check is made on the
				// wrapped value.
				return Java.Lang.Object.GetObject<PackingGroup> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("II")]
		public static PackingGroup Ii {
			get {
				const string field = "II.Lorg/zaldaza/sdk/model/params/goods/PackingGroup;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<PackingGroup> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("III")]
		public static PackingGroup Iii {
			get {
				const string field = "III.Lorg/zaldaza/sdk/model/params/goods/PackingGroup;";
				var value = _members.StaticFields.GetObjectValue (field);
				return Java.Lang.Object.GetObject<PackingGroup> (value.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Shared by every member of this class: it ties the Java class name to this managed type
		/// and serves all the static and instance lookups below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/zaldaza/sdk/model/params/goods/PackingGroup", typeof (PackingGroup));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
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
		/// The runtime calls this when it wraps a Java reference. The transfer value tells the base
		/// class whether to take over, copy or leave the handle it is given.
		/// </summary>
		internal PackingGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string ExtraValue {
			[Register ("getExtraValue", "()Ljava/lang/String;", "")]
			get {
				const string id = "getExtraValue.()Ljava/lang/String;";
				// Calls getExtraValue non-virtually on this object's Java instance. GetString then
				// turns the returned java.lang.String into a .NET string and frees the local
				// reference.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Matching uses the Java constant name, so ValueOf("II") yields the same constant as Ii,
		/// while ValueOf("Ii") has no match and the Java exception surfaces through this call.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/PackingGroup;", "")]
		public static unsafe PackingGroup ValueOf (string value)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lorg/zaldaza/sdk/model/params/goods/PackingGroup;";
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				return Java.Lang.Object.GetObject<PackingGroup> (result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the Java call throws, so the temporary Java string made from
				// value is freed either way.
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lorg/zaldaza/sdk/model/params/goods/PackingGroup;", "")]
		public static unsafe PackingGroup[] Values ()
		{
			const string id = "values.()[Lorg/zaldaza/sdk/model/params/goods/PackingGroup;";
			// Java's values() hands back a new array on each call; GetArray wraps each element
			// into a managed PackingGroup array.
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			return (PackingGroup[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PackingGroup))!;
		}
	}
}
