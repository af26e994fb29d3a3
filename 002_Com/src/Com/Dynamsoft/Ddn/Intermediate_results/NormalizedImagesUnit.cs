using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Ddn.Intermediate_results
{
	/// <summary>
	/// <para>The class inherits from the abstract class IntermediateResultUnit and is used to store normalized images.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dynamsoft/ddn/intermediate_results/NormalizedImagesUnit", DoNotGenerateAcw=true)]
	public class NormalizedImagesUnit : global::Com.Dynamsoft.Core.Intermediate_results.IntermediateResultUnit {
		/// <summary>
		/// JNI handle of the Java class NormalizedImagesUnit; the "new" hides the base
		/// IntermediateResultUnit handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Own member table, so lookups resolve against NormalizedImagesUnit.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime choose a virtual Java call for this type and a non-virtual one for
		/// managed subclasses, so overrides that call the base do not recurse.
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

		protected NormalizedImagesUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImagesUnit']/constructor[@name='NormalizedImagesUnit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe NormalizedImagesUnit (long instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when the runtime is wrapping a Java-created instance; no second Java
			// object is created then.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			var __args = stackalloc JniArgumentValue [1];
			// "J" is a Java long, 64 bits like the C# long, so instance passes through without
			// narrowing.
			__args [0] = new JniArgumentValue (instance);
			// The runtime type is passed so a managed subclass is created as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes over the new local reference before the Java constructor is
			// finished.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Handler delegate for getCount, created on first request. It is found through the name in
		/// the Register attribute on Count.
		/// </summary>
		static Delegate? cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Runs when Java calls getCount on an object backed by managed code. The incoming
		/// reference stays with the caller (DoNotTransfer).
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImagesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the number of normalized images stored in the NormalizedImagesUnit.</para>
		/// </summary>
		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImagesUnit']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// "()I": no arguments, int result; the id must match the Java method exactly.
				const string __id = "getCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getNormalizedImage_I;
#pragma warning disable 0169
		static Delegate GetGetNormalizedImage_IHandler ()
		{
			if (cb_getNormalizedImage_I == null)
				cb_getNormalizedImage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNormalizedImage_I);
			return cb_getNormalizedImage_I;
		}

		static IntPtr n_GetNormalizedImage_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImagesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement __ret = __this.GetNormalizedImage (index);
			// Gives Java its own local reference to the returned element.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the normalized image at a specific index.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the normalized image at a specific index.</para>
		/// </returns>
		/// <param name="index">The index of the normalized image to be retrieved.</param>
		/// <remarks>
		///          <para>Gets the normalized image at a specific index.</para>
		///          <para>The function retrieves the normalized image at a specific index.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImagesUnit']/method[@name='getNormalizedImage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNormalizedImage", "(I)Lcom/dynamsoft/ddn/intermediate_results/NormalizedImageElement;", "GetGetNormalizedImage_IHandler")]
		public virtual unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement GetNormalizedImage (int index)
		{
			const string __id = "getNormalizedImage.(I)Lcom/dynamsoft/ddn/intermediate_results/NormalizedImageElement;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The index goes to Java unchanged. A null result from Java becomes null here despite
			// the non-nullable type.
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getNormalizedImages;
#pragma warning disable 0169
		static Delegate GetGetNormalizedImagesHandler ()
		{
			if (cb_getNormalizedImages == null)
				cb_getNormalizedImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNormalizedImages);
			return cb_getNormalizedImages;
		}

		static IntPtr n_GetNormalizedImages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImagesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement[] __ret = __this.GetNormalizedImages ();
			// Copies the managed element array into a new Java array.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets all normalized images stored in the NormalizedImagesUnit.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns all normalized images stored in the NormalizedImagesUnit.</para>
		/// </returns>
		/// <remarks>
		///          <para>Gets all normalized images.</para>
		///          <para>The function retrieves all normalized images stored in the NormalizedImagesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImagesUnit']/method[@name='getNormalizedImages' and count(parameter)=0]"
		[Register ("getNormalizedImages", "()[Lcom/dynamsoft/ddn/intermediate_results/NormalizedImageElement;", "GetGetNormalizedImagesHandler")]
		public virtual unsafe global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement[] GetNormalizedImages ()
		{
			const string __id = "getNormalizedImages.()[Lcom/dynamsoft/ddn/intermediate_results/NormalizedImageElement;";
			// Each call copies the Java array into a new managed array of NormalizedImageElement
			// wrappers. The array's local reference is released.
			return (global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement))!;
		}

		static Delegate? cb_removeAllNormalizedImages;
#pragma warning disable 0169
		static Delegate GetRemoveAllNormalizedImagesHandler ()
		{
			if (cb_removeAllNormalizedImages == null)
				cb_removeAllNormalizedImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllNormalizedImages);
			return cb_removeAllNormalizedImages;
		}

		static void n_RemoveAllNormalizedImages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImagesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllNormalizedImages ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes all normalized images.</para>
		/// </summary>
		/// <remarks>
		///          <para>Removes all normalized images.</para>
		///          <para>The function removes all normalized images stored in the NormalizedImagesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImagesUnit']/method[@name='removeAllNormalizedImages' and count(parameter)=0]"
		[Register ("removeAllNormalizedImages", "()V", "GetRemoveAllNormalizedImagesHandler")]
		public virtual unsafe void RemoveAllNormalizedImages ()
		{
			const string __id = "removeAllNormalizedImages.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The Java method takes only the element and the matrix, with no index; the JNI signature
		/// "(LL)I" reflects that.
		/// </summary>
		static Delegate? cb_setNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetSetNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_setNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_ == null)
				cb_setNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_);
			return cb_setNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_;
		}

		static int n_SetNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_matrixToOriginalImage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImagesUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null element, passed on to the override unchanged; the ! only
			// hides the warning.
			global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement? element = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? matrixToOriginalImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrixToOriginalImage, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetNormalizedImage (element!, matrixToOriginalImage!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets a normalized image.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns 0 if the operation is successful; otherwise, a negative error code is returned.</para>
		/// </returns>
		/// <param name="element">The normalized image to be set.</param>
		/// <param name="matrixToOriginalImage">The transformation matrix from the normalized image to the original image.</param>
		/// <remarks>
		///          <para>Sets a normalized image.</para>
		///          <para>The function adds a normalized image to the NormalizedImagesUnit.</para>
		/// </remarks>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.ddn.intermediate_results']/class[@name='NormalizedImagesUnit']/method[@name='setNormalizedImage' and count(parameter)=2 and parameter[1][@type='com.dynamsoft.ddn.intermediate_results.NormalizedImageElement'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("setNormalizedImage", "(Lcom/dynamsoft/ddn/intermediate_results/NormalizedImageElement;Landroid/graphics/Matrix;)I", "GetSetNormalizedImage_Lcom_dynamsoft_ddn_intermediate_results_NormalizedImageElement_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe int SetNormalizedImage (global::Com.Dynamsoft.Ddn.Intermediate_results.NormalizedImageElement? element, global::Android.Graphics.Matrix? matrixToOriginalImage)
		{
			// Argument slots must follow this signature: element first, then matrix.
			const string __id = "setNormalizedImage.(Lcom/dynamsoft/ddn/intermediate_results/NormalizedImageElement;Landroid/graphics/Matrix;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null element or matrix is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue (matrixToOriginalImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) matrixToOriginalImage).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the element and matrix wrappers alive until Java has returned, even if the
				// call throws.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (matrixToOriginalImage);
			}
		}

		/// <summary>
		/// Member table bound to this exact Java class path; every call above resolves its method
		/// through it.
		/// </summary>
		private static new readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/ddn/intermediate_results/NormalizedImagesUnit", typeof (NormalizedImagesUnit));
	}
}
