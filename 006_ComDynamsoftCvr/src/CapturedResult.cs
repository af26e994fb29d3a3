/*
 * Wraps a Java object that holds an error code and message, a source image hash id and tag, a
 * rotation matrix and result items. Reads go through the shared _members table, and each Java
 * return value becomes a managed string, wrapper or array that takes over its local reference.
 * Each member has a cached callback delegate and an n_ method, so Java calls on a managed subclass
 * reach its overrides. The six-argument constructor turns its arguments into JNI values, builds
 * the Java object, then releases or copies back those values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']"
	[global::Android.Runtime.Register ("com/dynamsoft/cvr/CapturedResult", DoNotGenerateAcw = true)]
	public class CapturedResult : global::Java.Lang.Object {
		/// <summary>
		/// Links the Java class path to this type. All calls and the class handle in this class are
		/// looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/CapturedResult", typeof (CapturedResult));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected CapturedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/constructor[@name='CapturedResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CapturedResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create its own Java counterpart. SetHandle
			// takes over the returned local reference before FinishCreateInstance completes
			// construction.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/constructor[@name='CapturedResult' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dynamsoft.core.basic_structures.ImageTag'] and parameter[3][@type='com.dynamsoft.core.basic_structures.CapturedResultItem[]'] and parameter[4][@type='float[]'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;[FILjava/lang/String;)V", "")]
		protected unsafe CapturedResult (string originalImageHashId, global::Com.Dynamsoft.Core.Basic_structures.ImageTag? originalImageTag, global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? items, float[]? matrixValues, int errorCode, string? errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the parameterless constructor: creation is skipped when the
			// peer already has a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The four local references are created before the try so the finally always handles
			// them. The null checks in the finally keep a null items or matrixValues from being
			// copied back or released.
			IntPtr native_originalImageHashId = JNIEnv.NewString (originalImageHashId);
			IntPtr native_items = JNIEnv.NewArray<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (items);
			IntPtr native_matrixValues = JNIEnv.NewArray (matrixValues);
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_originalImageHashId);
				// A null tag is passed as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue ((originalImageTag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originalImageTag).Handle);
				__args [2] = new JniArgumentValue (native_items);
				__args [3] = new JniArgumentValue (native_matrixValues);
				// The int is passed by value; only the strings and arrays need JNI references.
				__args [4] = new JniArgumentValue (errorCode);
				__args [5] = new JniArgumentValue (native_errorMessage);
				// This signature string must match the Register attribute and the order of __args.
				// If they differ, a different Java constructor is selected or none is found.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;[FILjava/lang/String;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/dynamsoft/core/basic_structures/ImageTag;[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;[FILjava/lang/String;)V", this, __args);
			} finally {
				// Releasing local references in the finally keeps them from piling up in the JNI
				// frame, even when construction throws.
				JNIEnv.DeleteLocalRef (native_originalImageHashId);
				if (items != null) {
					// Copies the Java array back into the caller's array before releasing it. Any
					// element the Java constructor replaced therefore shows up in items.
					JNIEnv.CopyArray<global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem> (native_items, items);
					JNIEnv.DeleteLocalRef (native_items);
				}

				if (matrixValues != null) {
					// Does the same copy-back for the floats, so a matrix entry changed on the
					// Java side reaches the caller's matrixValues.
					JNIEnv.CopyArray (native_matrixValues, matrixValues);
					JNIEnv.DeleteLocalRef (native_matrixValues);
				}

				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps the tag wrapper and both arrays reachable until the Java call has
				// finished, so collection cannot release the tag's Java object while Java is still
				// using it.
				GC.KeepAlive (originalImageTag);
				GC.KeepAlive (items);
				GC.KeepAlive (matrixValues);
			}
		}

		/// <summary>
		/// Null until its handler first runs, then shared by all instances.
		/// </summary>
		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first use and reuses it afterwards. The getter's
		/// Register attribute names this method for the runtime.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode is null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the Java object without taking over its reference.
			// Reading the virtual property lets a managed override answer Java.
			global::Com.Dynamsoft.Cvr.CapturedResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				try {
					// InvokeVirtual chooses a virtual or non-virtual Java call based on this
					// object's type. An override that calls base therefore reaches the Java method
					// rather than itself.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getErrorMessage;
#pragma warning disable 0169
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage is null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CapturedResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is returned to Java as a new local reference.
			return JNIEnv.NewString (__this.ErrorMessage);
		}
#pragma warning restore 0169

		public virtual unsafe string? ErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			get {
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				try {
					// GetString converts the returned Java string and releases its local
					// reference. A null Java string becomes null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getOriginalImageHashId;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageHashIdHandler ()
		{
			if (cb_getOriginalImageHashId is null)
				cb_getOriginalImageHashId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalImageHashId);
			return cb_getOriginalImageHashId;
		}

		static IntPtr n_GetOriginalImageHashId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CapturedResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Works like n_GetErrorMessage: the managed hash id goes back to Java as a new local
			// string.
			return JNIEnv.NewString (__this.OriginalImageHashId);
		}
#pragma warning restore 0169

		public virtual unsafe string? OriginalImageHashId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getOriginalImageHashId' and count(parameter)=0]"
			[Register ("getOriginalImageHashId", "()Ljava/lang/String;", "GetGetOriginalImageHashIdHandler")]
			get {
				const string __id = "getOriginalImageHashId.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getOriginalImageTag;
#pragma warning disable 0169
		static Delegate GetGetOriginalImageTagHandler ()
		{
			if (cb_getOriginalImageTag is null)
				cb_getOriginalImageTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalImageTag);
			return cb_getOriginalImageTag;
		}

		static IntPtr n_GetOriginalImageTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CapturedResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the tag's Java object. A null tag yields a zero
			// handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.OriginalImageTag);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageTag? OriginalImageTag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getOriginalImageTag' and count(parameter)=0]"
			[Register ("getOriginalImageTag", "()Lcom/dynamsoft/core/basic_structures/ImageTag;", "GetGetOriginalImageTagHandler")]
			get {
				const string __id = "getOriginalImageTag.()Lcom/dynamsoft/core/basic_structures/ImageTag;";
				try {
					// GetObject wraps the returned reference and takes it over. It gives null when
					// Java returns null.
					return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageTag> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRotationTransformMatrix;
#pragma warning disable 0169
		static Delegate GetGetRotationTransformMatrixHandler ()
		{
			if (cb_getRotationTransformMatrix is null)
				cb_getRotationTransformMatrix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRotationTransformMatrix);
			return cb_getRotationTransformMatrix;
		}

		static IntPtr n_GetRotationTransformMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CapturedResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The matrix wrapper's Java object is returned as a local reference, the same way as
			// the tag above.
			return JNIEnv.ToLocalJniHandle (__this.RotationTransformMatrix);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Matrix? RotationTransformMatrix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getRotationTransformMatrix' and count(parameter)=0]"
			[Register ("getRotationTransformMatrix", "()Landroid/graphics/Matrix;", "GetGetRotationTransformMatrixHandler")]
			get {
				const string __id = "getRotationTransformMatrix.()Landroid/graphics/Matrix;";
				try {
					// Wraps the returned Java object as an Android Matrix, or gives null when Java
					// returns none.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems is null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Cvr.CapturedResult __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.CapturedResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java array from the managed items, so the Java caller receives its own
			// array reference.
			return JNIEnv.NewArray (__this.GetItems ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/class[@name='CapturedResult']/method[@name='getItems' and count(parameter)=0]"
		[Register ("getItems", "()[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;", "GetGetItemsHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]? GetItems ()
		{
			const string __id = "getItems.()[Lcom/dynamsoft/core/basic_structures/CapturedResultItem;";
			try {
				// GetArray copies the Java array into a new managed CapturedResultItem[], wrapping
				// each element, then releases the local reference. A null Java array gives null.
				return (global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.CapturedResultItem));
			} finally {
			}
		}
	}
}
