using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages()
		{
			TypeManager.RegisterPackages (new string[] { }, new global::System.Converter<string, global::System.Type>[] { });
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2057")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			return global::System.Type.GetType (type);
		}

	}
}


namespace Com.Dynamsoft.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/dynamsoft/utility/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='BuildConfig']/field[@name='GALBEFEN_PRODUCT_VERSION']"
		[Register ("GALBEFEN_PRODUCT_VERSION")]
		public const string GalbefenProductVersion = (string) "1.4.20";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.dynamsoft.utility";
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/BuildConfig", typeof (BuildConfig));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']"
	[global::Android.Runtime.RegisterAttribute ("com/dynamsoft/utility/DirectoryFetcher", DoNotGenerateAcw=true)]
	public class DirectoryFetcher : ProactiveImageSourceAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/DirectoryFetcher", typeof (DirectoryFetcher));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DirectoryFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/constructor[@name='DirectoryFetcher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DirectoryFetcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public override unsafe bool HasNextImageToFetch {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
			[Register ("hasNextImageToFetch", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasNextImageToFetch.()Z", this, null);
			}
		}

		static Delegate? cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetSetDirectory_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_SetDirectory_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_setDirectory_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static void n_SetDirectory_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_directoryPath, IntPtr native_filter, bool recursive)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.DirectoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? directoryPath = JNIEnv.GetString (native_directoryPath, JniHandleOwnership.DoNotTransfer);
			string? filter = JNIEnv.GetString (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.SetDirectory (directoryPath, filter, recursive);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='setDirectory' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("setDirectory", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetSetDirectory_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetDirectory (string? directoryPath, string? filter, bool recursive)
		{
			IntPtr native_directoryPath = JNIEnv.NewString (directoryPath);
			IntPtr native_filter = JNIEnv.NewString (filter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_directoryPath);
				__args [1] = new JniArgumentValue (native_filter);
				__args [2] = new JniArgumentValue (recursive);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDirectory.(Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_directoryPath);
				JNIEnv.DeleteLocalRef (native_filter);
			}
		}

		static Delegate? cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_;
		static Delegate GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler ()
		{
			if (cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ == null)
				cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_);
			return cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_;
		}

		static void n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_para)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.DirectoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var para = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter> (native_para, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPDFReadingParameter (para);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='setPDFReadingParameter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.PDFReadingParameter']]"
		[Register ("setPDFReadingParameter", "(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V", "GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler")]
		public virtual unsafe void SetPDFReadingParameter (global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter para)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((para == null) ? IntPtr.Zero : ((global::Java.Lang.Object) para).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPDFReadingParameter.(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (para);
			}
		}

		static Delegate? cb_setPages_arrayI;
		static Delegate GetSetPages_arrayIHandler ()
		{
			if (cb_setPages_arrayI == null)
				cb_setPages_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPages_arrayI);
			return cb_setPages_arrayI;
		}

		static void n_SetPages_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_pages)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.DirectoryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? pages = (int[]?) JNIEnv.GetArray (native_pages, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPages (pages);
			if (pages != null)
				JNIEnv.CopyArray (pages, native_pages);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='DirectoryFetcher']/method[@name='setPages' and count(parameter)=1 and parameter[1][@type='java.lang.Integer[]']]"
		[Register ("setPages", "([I)V", "GetSetPages_arrayIHandler")]
		public virtual unsafe void SetPages (int[]? pages)
		{
			IntPtr native_pages = JNIEnv.NewArray (pages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pages);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPages.([I)V", this, __args);
			} finally {
				if (pages != null) {
					JNIEnv.CopyArray (native_pages, pages);
					JNIEnv.DeleteLocalRef (native_pages);
				}
				global::System.GC.KeepAlive (pages);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']"
	[global::Android.Runtime.RegisterAttribute ("com/dynamsoft/utility/FileFetcher", DoNotGenerateAcw=true)]
	public class FileFetcher : global::Com.Dynamsoft.Core.Basic_structures.ImageSourceAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/utility/FileFetcher", typeof (FileFetcher));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FileFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/constructor[@name='FileFetcher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileFetcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_hasNextImageToFetch;
		static Delegate GetHasNextImageToFetchHandler ()
		{
			if (cb_hasNextImageToFetch == null)
				cb_hasNextImageToFetch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNextImageToFetch);
			return cb_hasNextImageToFetch;
		}

		static bool n_HasNextImageToFetch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasNextImageToFetch;
		}

		public override unsafe bool HasNextImageToFetch {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='hasNextImageToFetch' and count(parameter)=0]"
			[Register ("hasNextImageToFetch", "()Z", "GetHasNextImageToFetchHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNextImageToFetch.()Z", this, null);
			}
		}

		static Delegate? cb_setFile_Landroid_graphics_Bitmap_;
		static Delegate GetSetFile_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setFile_Landroid_graphics_Bitmap_ == null)
				cb_setFile_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Landroid_graphics_Bitmap_);
			return cb_setFile_Landroid_graphics_Bitmap_;
		}

		static void n_SetFile_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFile (bitmap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setFile", "(Landroid/graphics/Bitmap;)V", "GetSetFile_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetFile (global::Android.Graphics.Bitmap? bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFile.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		static Delegate? cb_setFile_arrayB;
		static Delegate GetSetFile_arrayBHandler ()
		{
			if (cb_setFile_arrayB == null)
				cb_setFile_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_arrayB);
			return cb_setFile_arrayB;
		}

		static void n_SetFile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fileBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? fileBytes = (byte[]?) JNIEnv.GetArray (native_fileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFile (fileBytes);
			if (fileBytes != null)
				JNIEnv.CopyArray (fileBytes, native_fileBytes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setFile", "([B)V", "GetSetFile_arrayBHandler")]
		public virtual unsafe void SetFile (byte[] fileBytes)
		{
			IntPtr native_fileBytes = JNIEnv.NewArray (fileBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileBytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFile.([B)V", this, __args);
			} finally {
				if (fileBytes != null) {
					JNIEnv.CopyArray (native_fileBytes, fileBytes);
					JNIEnv.DeleteLocalRef (native_fileBytes);
				}
				global::System.GC.KeepAlive (fileBytes);
			}
		}

		static Delegate? cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_;
		static Delegate GetSetFile_Lcom_dynamsoft_core_basic_structures_ImageData_Handler ()
		{
			if (cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_ == null)
				cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Lcom_dynamsoft_core_basic_structures_ImageData_);
			return cb_setFile_Lcom_dynamsoft_core_basic_structures_ImageData_;
		}

		static void n_SetFile_Lcom_dynamsoft_core_basic_structures_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageData)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageData = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (native_imageData, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFile (imageData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.ImageData']]"
		[Register ("setFile", "(Lcom/dynamsoft/core/basic_structures/ImageData;)V", "GetSetFile_Lcom_dynamsoft_core_basic_structures_ImageData_Handler")]
		public virtual unsafe void SetFile (global::Com.Dynamsoft.Core.Basic_structures.ImageData imageData)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFile.(Lcom/dynamsoft/core/basic_structures/ImageData;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (imageData);
			}
		}

		static Delegate? cb_setFile_Ljava_lang_String_;
		static Delegate GetSetFile_Ljava_lang_String_Handler ()
		{
			if (cb_setFile_Ljava_lang_String_ == null)
				cb_setFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Ljava_lang_String_);
			return cb_setFile_Ljava_lang_String_;
		}

		static void n_SetFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			__this.SetFile (filePath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFile", "(Ljava/lang/String;)V", "GetSetFile_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFile (string? filePath)
		{
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFile.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		static Delegate? cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_;
		static Delegate GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler ()
		{
			if (cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ == null)
				cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_);
			return cb_setPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_;
		}

		static void n_SetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_para)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var para = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter> (native_para, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPDFReadingParameter (para);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setPDFReadingParameter' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.core.basic_structures.PDFReadingParameter']]"
		[Register ("setPDFReadingParameter", "(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V", "GetSetPDFReadingParameter_Lcom_dynamsoft_core_basic_structures_PDFReadingParameter_Handler")]
		public virtual unsafe void SetPDFReadingParameter (global::Com.Dynamsoft.Core.Basic_structures.PDFReadingParameter para)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((para == null) ? IntPtr.Zero : ((global::Java.Lang.Object) para).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPDFReadingParameter.(Lcom/dynamsoft/core/basic_structures/PDFReadingParameter;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (para);
			}
		}

		static Delegate? cb_setPages_arrayI;
		static Delegate GetSetPages_arrayIHandler ()
		{
			if (cb_setPages_arrayI == null)
				cb_setPages_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPages_arrayI);
			return cb_setPages_arrayI;
		}

		static void n_SetPages_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_pages)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dynamsoft.Utility.FileFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? pages = (int[]?) JNIEnv.GetArray (native_pages, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPages (pages);
			if (pages != null)
				JNIEnv.CopyArray (pages, native_pages);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.utility']/class[@name='FileFetcher']/method[@name='setPages' and count(parameter)=1 and parameter[1][@type='java.lang.Integer[]']]"
		[Register ("setPages", "([I)V", "GetSetPages_arrayIHandler")]
		public virtual unsafe void SetPages (int[]? pages)
		{
			IntPtr native_pages = JNIEnv.NewArray (pages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pages);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPages.([I)V", this, __args);
			} finally {
				if (pages != null) {
					JNIEnv.CopyArray (native_pages, pages);
					JNIEnv.DeleteLocalRef (native_pages);
				}
				global::System.GC.KeepAlive (pages);
			}
		}
	}
}
