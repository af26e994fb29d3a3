using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results
{
	/// <summary>
	/// <para>The class inherits from the abstract class IntermediateResultUnit and is used to store long lines.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/LongLinesUnit", DoNotGenerateAcw=true)]
	public class LongLinesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// JNI handle of the Java class com/dynamsoft/ddn/intermediate_results/LongLinesUnit, taken
		/// from _members. The "new" hides the base class's handle, so callers that need this exact
		/// Java class get it and not IntermediateResultUnit.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so method lookups by JNI name and signature
		/// resolve against LongLinesUnit and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an object's type with ThresholdClass and ThresholdType to decide
		/// how to call Java. For this binding type the call is virtual. For a managed subclass,
		/// this Java class's method is called non-virtually, so an override that calls back into
		/// the base does not loop.
		/// </summary>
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
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected LongLinesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate that routes Java calls of getCount to managed code, built on first use and then
		/// reused. The Register attribute on Count names GetGetCountHandler, and the runtime finds
		/// the handler by that name.
		/// </summary>
		static Delegate? cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the handler name in a Register attribute, never called directly
		/// from C#. That is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount on an object backed by a managed subclass.
		/// DoNotTransfer leaves the incoming reference with the JNI caller. Reading Count then runs
		/// any managed override.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the number of long lines.</para>
		/// </summary>
		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The id is "javaName.signature" and must match the Java method exactly. "()I"
				// means no arguments and an int result. A renamed or retyped Java method fails
				// when first called, not at build time.
				const string __id = "getCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetAddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ == null)
				cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
			return cb_addLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		}

		static int n_AddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java yields a null wrapper here. The ! only silences the nullable
			// warning, so an override receives null as it is.
			global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (native_line, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddLongLine (line!, matrixToOriginalImage!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Adds a long line.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns 0 if the operation is successful; otherwise, a negative error code is returned.</para>
		/// </returns>
		/// <param name="line">The long line to be added.</param>
		/// <param name="matrixToOriginalImage">The transformation matrix to the original image.</param>
		/// <remarks>
		///          <para>Adds a long line.</para>
		///          <para>The function adds a long line to the LongLinesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='addLongLine' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("addLongLine", "(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetAddLongLine_Lcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int AddLongLine (global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// The parameter order in the signature (LineSegment, then Matrix) must match the slot
			// order in __args below.
			const string __id = "addLongLine.(Lcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference (IntPtr.Zero); nothing is
				// checked on the managed side.
				__args [0] = new JniArgumentValue (line == null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [1] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, even if it throws.
				// Their Java references must not be released while the raw handles in __args are
				// still in use.
				global::System.GC.KeepAlive (line);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		static Delegate? cb_getLongLine_I;
#pragma warning disable 0169
		static Delegate GetGetLongLine_IHandler ()
		{
			if (cb_getLongLine_I == null)
				cb_getLongLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetLongLine_I);
			return cb_getLongLine_I;
		}

		static IntPtr n_GetLongLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.LineSegment __ret = __this.GetLongLine (index);
			// Gives Java a new local reference to the result; the managed wrapper keeps its own
			// reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the long line at a specific index.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the long line at a specific index.</para>
		/// </returns>
		/// <param name="index">The index of the long line to be retrieved.</param>
		/// <remarks>
		///          <para>Gets the long line at a specific index.</para>
		///          <para>The function retrieves the long line at a specific index.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='getLongLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getLongLine", "(I)Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetLongLine_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment GetLongLine (int index)
		{
			const string __id = "getLongLine.(I)Lcom/dynamsoft/core/basic_structures/LineSegment;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// TransferLocalRef lets the wrapper take over and later release the local reference
			// Java returned. If Java returns null, the handle is zero and the result is null
			// despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getLongLines;
#pragma warning disable 0169
		static Delegate GetGetLongLinesHandler ()
		{
			if (cb_getLongLines == null)
				cb_getLongLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLongLines);
			return cb_getLongLines;
		}

		static IntPtr n_GetLongLines (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.LineSegment[] __ret = __this.GetLongLines ();
			// Copies the managed array into a new Java array for the caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets all long lines stored in the LongLinesUnit.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns all long lines stored in the LongLinesUnit.</para>
		/// </returns>
		/// <remarks>
		///          <para>Gets all long lines.</para>
		///          <para>The function retrieves all long lines stored in the LongLinesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='getLongLines' and count(parameter)=0]"
		[Register ("getLongLines", "()[Lcom/dynamsoft/core/basic_structures/LineSegment;", "GetGetLongLinesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.LineSegment[] GetLongLines ()
		{
			const string __id = "getLongLines.()[Lcom/dynamsoft/core/basic_structures/LineSegment;";
			// JNIEnv.GetArray copies the returned Java array into a new managed LineSegment[] and,
			// with TransferLocalRef, releases the array reference. Each call therefore returns a
			// separate array.
			return (global::Com.Dynamsoft.Core.Basic_structures.LineSegment[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Core.Basic_structures.LineSegment))!;
		}

		static Delegate? cb_removeAllLongLines;
#pragma warning disable 0169
		static Delegate GetRemoveAllLongLinesHandler ()
		{
			if (cb_removeAllLongLines == null)
				cb_removeAllLongLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllLongLines);
			return cb_removeAllLongLines;
		}

		static void n_RemoveAllLongLines (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllLongLines ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes all long lines.</para>
		/// </summary>
		/// <remarks>
		///          <para>Removes all long lines.</para>
		///          <para>The function removes all long lines from the LongLinesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='removeAllLongLines' and count(parameter)=0]"
		[Register ("removeAllLongLines", "()V", "GetRemoveAllLongLinesHandler")]
		public virtual unsafe void RemoveAllLongLines ()
		{
			const string __id = "removeAllLongLines.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_removeLongLine_I;
#pragma warning disable 0169
		static Delegate GetRemoveLongLine_IHandler ()
		{
			if (cb_removeLongLine_I == null)
				cb_removeLongLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveLongLine_I);
			return cb_removeLongLine_I;
		}

		static int n_RemoveLongLine_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.RemoveLongLine (index);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes the long line at a specific index.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns 0 if the operation is successful; otherwise, a negative error code is returned.</para>
		/// </returns>
		/// <param name="index">The index of the long line to be removed.</param>
		/// <remarks>
		///          <para>Removes the long line at a specific index.</para>
		///          <para>The function removes the long line at a specific index from the LongLinesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='removeLongLine' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeLongLine", "(I)I", "GetRemoveLongLine_IHandler")]
		public virtual unsafe int RemoveLongLine (int index)
		{
			const string __id = "removeLongLine.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The index goes to Java unchanged; no range check is made here.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate? cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ == null)
				cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_);
			return cb_setLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_;
		}

		static int n_SetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_line, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.LongLinesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.LineSegment> (native_line, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetLongLine (index, line!, matrixToOriginalImage!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets a long line at a specific index.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns 0 if the operation is successful; otherwise, a negative error code is returned.</para>
		/// </returns>
		/// <param name="index">The index of the long line to be set.</param>
		/// <param name="line">The long line to be set.</param>
		/// <param name="matrixToOriginalImage">The transformation matrix to the original image.</param>
		/// <remarks>
		///          <para>Sets a long line at a specific index.</para>
		///          <para>The function sets a long line at a specific index to the LongLinesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='LongLinesUnit']/method[@name='setLongLine' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.dynamsoft.core.basic_structures.LineSegment'] and parameter[3][@type='android.graphics.Matrix']]"
		[Register ("setLongLine", "(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I", "GetSetLongLine_ILcom_dynamsoft_core_basic_structures_LineSegment_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetLongLine (int index, global::Com.Dynamsoft.Core.Basic_structures.LineSegment? line, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			const string __id = "setLongLine.(ILcom/dynamsoft/core/basic_structures/LineSegment;Landroid/graphics/Matrix;)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Slots must follow the signature order: int index, then LineSegment, then Matrix.
				// Reordering them without changing the id sends values to the wrong parameters.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (line == null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				__args [2] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// As in AddLongLine, both wrappers stay alive until the Java call has finished.
				global::System.GC.KeepAlive (line);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Binds to the Java class by this exact path. As a static initialiser it is set before any
		/// member above can read it.
		/// </summary>
		private static new readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/LongLinesUnit", typeof (LongLinesUnit));
	}
}
