/*
 * Wraps Java types from the cvr packages so .NET for Android code can call into them and be called
 * back by them through JNI. IntermediateResultManager forwards AddResultReceiver,
 * RemoveResultReceiver and GetOriginalImage to the Java methods of the same name, and each of
 * those has a static n_ entry point that Java reaches when a managed subclass overrides the
 * method. IIntermediateResultReceiverInvoker checks a raw Java reference's class and then lets it
 * be used as a managed IIntermediateResultReceiver. The listener interfaces take int states
 * limited to the constants in IEnumCaptureState (0 to 3) and IEnumImageSourceState (0 and 1),
 * while IEnumPresetTemplate holds template names as string constants.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dynamsoft.Cvr.Intermediate_results {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr.intermediate_results']/interface[@name='IntermediateResultReceiver']"
	[Register ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", DoNotGenerateAcw=true)]
	internal class IIntermediateResultReceiverInvoker : global::Java.Lang.Object, global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver {

		/// <summary>
		/// Ties the Java interface name to this managed type; java_class_ref and JniPeerMembers
		/// both read from it, so the two names must stay in step.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver", typeof (IIntermediateResultReceiverInvoker));

		/// <summary>
		/// Handle of the registered Java interface class, used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from debugger variable views and from editor completion, like the other two
		/// overrides below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of this particular Java object (captured in the
			// constructor), not the interface class held by _members.
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class; set in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into a managed IIntermediateResultReceiver; transfer says whether
		/// the returned wrapper takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a wrong handle is rejected before the base
		/// class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Fails when the object does not implement the Java IntermediateResultReceiver
			// interface; the message names the object's actual Java class to help locate the wrong
			// caller.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.dynamsoft.cvr.intermediate_results.IntermediateResultReceiver'.");
			// On success the same handle is passed through unchanged to the base constructor.
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base disposal, so the reference is not
		/// leaked when the wrapper is released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Guards against deleting twice: the field is zeroed right after, so a second Dispose
			// skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Lets Java.Lang.Object release the object handle itself, which is separate from
			// class_ref.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so an object of the wrong class throws InvalidCastException and the
		/// body below never runs.
		/// </summary>
		public IIntermediateResultReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only within the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class to a global reference so ThresholdClass stays valid for the
			// wrapper's lifetime.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// frees its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
namespace Com.Dynamsoft.Cvr.Intermediate_results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.cvr.intermediate_results']/class[@name='IntermediateResultManager']"
	[Register ("com/dynamsoft/cvr/intermediate_results/IntermediateResultManager", DoNotGenerateAcw=true)]
	public class IntermediateResultManager : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class name to this managed type; every forwarding method below looks up
		/// its Java method through InstanceMethods by a name.signature id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/cvr/intermediate_results/IntermediateResultManager", typeof (IntermediateResultManager));

		/// <summary>
		/// Handle of the registered Java class, read from _members; ThresholdClass returns the same
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, this reports the registered class rather than the instance's runtime
		/// class.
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
		/// The only constructor here: it is protected and wraps an existing Java object handle,
		/// with transfer deciding who owns that reference.
		/// </summary>
		protected IntermediateResultManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the JNI callback delegate for addResultReceiver; it stays null until the handler
		/// getter is first called.
		/// </summary>
		static Delegate cb_addResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddResultReceiver; creates the delegate on first call
		/// and returns the cached one after that.
		/// </summary>
		static Delegate GetAddResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_Handler ()
		{
			if (cb_addResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_ == null)
				cb_addResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_);
			return cb_addResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_;
		}

		/// <summary>
		/// Entry point when Java calls addResultReceiver on an object whose managed class overrides
		/// AddResultReceiver.
		/// </summary>
		static void n_AddResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame, so the
			// wrapper must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java receiver arrives as a zero handle and is passed on to the override as it
			// comes back from GetObject.
			var receiver = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (native_receiver, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the managed override, which may call base.AddResultReceiver
			// to reach the Java implementation.
			__this.AddResultReceiver (receiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr.intermediate_results']/class[@name='IntermediateResultManager']/method[@name='addResultReceiver' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.intermediate_results.IntermediateResultReceiver']]"
		[Register ("addResultReceiver", "(Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver;)V", "GetAddResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_Handler")]
		public virtual unsafe void AddResultReceiver (global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver receiver)
		{
			// The method name plus JNI signature identifies the exact Java overload to invoke.
			const string __id = "addResultReceiver.(Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver;)V";
			try {
				// One stack slot for the single argument; it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null receiver becomes a zero handle, which Java sees as null; a non-null
				// receiver must be a Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				// Calls the Java method virtually, so a Java subclass override of
				// addResultReceiver runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed receiver reachable until the Java call has returned, so its
				// handle cannot be freed mid-call by a collection.
				global::System.GC.KeepAlive (receiver);
			}
		}

		/// <summary>
		/// Cached delegate for the getOriginalImage callback path, created lazily like the other
		/// two.
		/// </summary>
		static Delegate cb_getOriginalImage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetOriginalImage; builds the delegate once and then
		/// reuses it.
		/// </summary>
		static Delegate GetGetOriginalImage_Ljava_lang_String_Handler ()
		{
			if (cb_getOriginalImage_Ljava_lang_String_ == null)
				cb_getOriginalImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOriginalImage_Ljava_lang_String_);
			return cb_getOriginalImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getOriginalImage on a managed subclass; it returns a JNI
		/// handle to Java rather than a managed object.
		/// </summary>
		static IntPtr n_GetOriginalImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageHashId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; the Java reference is left to the caller.
			var imageHashId = JNIEnv.GetString (native_imageHashId, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the override's ImageData
			// result.
			return JNIEnv.ToLocalJniHandle (__this.GetOriginalImage (imageHashId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr.intermediate_results']/class[@name='IntermediateResultManager']/method[@name='getOriginalImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOriginalImage", "(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/ImageData;", "GetGetOriginalImage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dynamsoft.Core.Basic_structures.ImageData GetOriginalImage (string imageHashId)
		{
			// The signature's return part names the Java ImageData class that the result is
			// wrapped as.
			const string __id = "getOriginalImage.(Ljava/lang/String;)Lcom/dynamsoft/core/basic_structures/ImageData;";
			// Creates a Java string local reference that this method owns and must free.
			IntPtr native_imageHashId = JNIEnv.NewString (imageHashId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageHashId);
				// The returned object reference arrives as a local reference held in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the new ImageData wrapper ownership of that local
				// reference, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Core.Basic_structures.ImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_imageHashId);
			}
		}

		/// <summary>
		/// Cached delegate for the removeResultReceiver callback path, null until first requested.
		/// </summary>
		static Delegate cb_removeResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RemoveResultReceiver; same lazy create-then-reuse
		/// pattern as the add handler.
		/// </summary>
		static Delegate GetRemoveResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_Handler ()
		{
			if (cb_removeResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_ == null)
				cb_removeResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_);
			return cb_removeResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_;
		}

		/// <summary>
		/// Mirror of the add entry point: Java calls it when a managed subclass overrides
		/// RemoveResultReceiver.
		/// </summary>
		static void n_RemoveResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IntermediateResultManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver reference is borrowed from the Java frame, hence DoNotTransfer.
			var receiver = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver> (native_receiver, JniHandleOwnership.DoNotTransfer);
			__this.RemoveResultReceiver (receiver);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr.intermediate_results']/class[@name='IntermediateResultManager']/method[@name='removeResultReceiver' and count(parameter)=1 and parameter[1][@type='com.dynamsoft.cvr.intermediate_results.IntermediateResultReceiver']]"
		[Register ("removeResultReceiver", "(Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver;)V", "GetRemoveResultReceiver_Lcom_dynamsoft_cvr_intermediate_results_IntermediateResultReceiver_Handler")]
		public virtual unsafe void RemoveResultReceiver (global::Com.Dynamsoft.Cvr.Intermediate_results.IIntermediateResultReceiver receiver)
		{
			// Same signature shape as addResultReceiver, differing only in the method name.
			const string __id = "removeResultReceiver.(Lcom/dynamsoft/cvr/intermediate_results/IntermediateResultReceiver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in AddResultReceiver, null maps to a zero handle, and a receiver that is not
				// a Java.Lang.Object fails the cast.
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the receiver alive until Java has finished with the handle passed above.
				global::System.GC.KeepAlive (receiver);
			}
		}
	}
}
namespace Dynamsoft.CaptureVisionRouter.Android {

	/// <summary>
	/// Subclasses the designer Resource type so this assembly shares its resource id fields.
	/// </summary>
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {

		/// <summary>
		/// A static constructor runs once, before Resource's static members are first used.
		/// </summary>
		static Resource ()
		{
			// Refreshes the resource id values at that point, so ids read through Resource reflect
			// the running application.
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
	}
}
namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='CaptureStateListener']"
	[Register ("com/dynamsoft/cvr/CaptureStateListener", "", "Com.Dynamsoft.Cvr.ICaptureStateListenerInvoker")]
	public interface ICaptureStateListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='CaptureStateListener']/method[@name='onCaptureStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onCaptureStateChanged", "(I)V", "GetOnCaptureStateChanged_IHandler:Com.Dynamsoft.Cvr.ICaptureStateListenerInvoker, Dynamsoft.CaptureVisionRouter.Android")]
		void OnCaptureStateChanged ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Cvr.IEnumCaptureState", Fields = new string [] { "CsStarted", "CsStopped", "CsPaused", "CsResume" })] int p0);
	}
}
namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumCaptureState']"
	[Register ("com/dynamsoft/cvr/EnumCaptureState", "", "Com.Dynamsoft.Cvr.IEnumCaptureStateInvoker")]
	public interface IEnumCaptureState : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumCaptureState']/field[@name='CS_STARTED']"
		[Register ("CS_STARTED")]
		public const int CsStarted = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumCaptureState']/field[@name='CS_STOPPED']"
		[Register ("CS_STOPPED")]
		public const int CsStopped = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumCaptureState']/field[@name='CS_PAUSED']"
		[Register ("CS_PAUSED")]
		public const int CsPaused = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumCaptureState']/field[@name='CS_RESUME']"
		[Register ("CS_RESUME")]
		public const int CsResume = 3;
	}
}
namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumImageSourceState']"
	[Register ("com/dynamsoft/cvr/EnumImageSourceState", "", "Com.Dynamsoft.Cvr.IEnumImageSourceStateInvoker")]
	public interface IEnumImageSourceState : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumImageSourceState']/field[@name='ISS_BUFFER_EMPTY']"
		[Register ("ISS_BUFFER_EMPTY")]
		public const int IssBufferEmpty = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumImageSourceState']/field[@name='ISS_EXHAUSTED']"
		[Register ("ISS_EXHAUSTED")]
		public const int IssExhausted = 1;
	}
}
namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']"
	[Register ("com/dynamsoft/cvr/EnumPresetTemplate", "", "Com.Dynamsoft.Cvr.IEnumPresetTemplateInvoker")]
	public interface IEnumPresetTemplate : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_DEFAULT']"
		[Register ("PT_DEFAULT")]
		public const string PtDefault = "Default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_READ_SINGLE_BARCODE']"
		[Register ("PT_READ_SINGLE_BARCODE")]
		public const string PtReadSingleBarcode = "ReadSingleBarcode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_READ_BARCODES']"
		[Register ("PT_READ_BARCODES")]
		public const string PtReadBarcodes = "ReadBarcodes_Default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_READ_BARCODES_SPEED_FIRST']"
		[Register ("PT_READ_BARCODES_SPEED_FIRST")]
		public const string PtReadBarcodesSpeedFirst = "ReadBarcodes_SpeedFirst";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_READ_BARCODES_READ_RATE_FIRST']"
		[Register ("PT_READ_BARCODES_READ_RATE_FIRST")]
		public const string PtReadBarcodesReadRateFirst = "ReadBarcodes_ReadRateFirst";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_RECOGNIZE_TEXT_LINES']"
		[Register ("PT_RECOGNIZE_TEXT_LINES")]
		public const string PtRecognizeTextLines = "RecognizeTextLines_Default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_DETECT_DOCUMENT_BOUNDARIES']"
		[Register ("PT_DETECT_DOCUMENT_BOUNDARIES")]
		public const string PtDetectDocumentBoundaries = "DetectDocumentBoundaries_Default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_NORMALIZE_DOCUMENT']"
		[Register ("PT_NORMALIZE_DOCUMENT")]
		public const string PtNormalizeDocument = "NormalizeDocument_Default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_DETECT_AND_NORMALIZE_DOCUMENT']"
		[Register ("PT_DETECT_AND_NORMALIZE_DOCUMENT")]
		public const string PtDetectAndNormalizeDocument = "DetectAndNormalizeDocument_Default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_RECOGNIZE_UPPERCASE_LETTERS']"
		[Register ("PT_RECOGNIZE_UPPERCASE_LETTERS")]
		public const string PtRecognizeUppercaseLetters = "RecognizeUppercaseLetters";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_RECOGNIZE_NUMBERS']"
		[Register ("PT_RECOGNIZE_NUMBERS")]
		public const string PtRecognizeNumbers = "RecognizeNumbers";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_RECOGNIZE_NUMBERS_AND_UPPERCASE_LETTERS']"
		[Register ("PT_RECOGNIZE_NUMBERS_AND_UPPERCASE_LETTERS")]
		public const string PtRecognizeNumbersAndUppercaseLetters = "RecognizeNumbersAndUppercaseLetters";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_RECOGNIZE_LETTERS']"
		[Register ("PT_RECOGNIZE_LETTERS")]
		public const string PtRecognizeLetters = "RecognizeLetters";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='EnumPresetTemplate']/field[@name='PT_RECOGNIZE_NUMBERS_AND_LETTERS']"
		[Register ("PT_RECOGNIZE_NUMBERS_AND_LETTERS")]
		public const string PtRecognizeNumbersAndLetters = "RecognizeNumbersAndLetters";
	}
}
namespace Com.Dynamsoft.Cvr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='ImageSourceStateListener']"
	[Register ("com/dynamsoft/cvr/ImageSourceStateListener", "", "Com.Dynamsoft.Cvr.IImageSourceStateListenerInvoker")]
	public interface IImageSourceStateListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.cvr']/interface[@name='ImageSourceStateListener']/method[@name='onImageSourceStateReceived' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onImageSourceStateReceived", "(I)V", "GetOnImageSourceStateReceived_IHandler:Com.Dynamsoft.Cvr.IImageSourceStateListenerInvoker, Dynamsoft.CaptureVisionRouter.Android")]
		void OnImageSourceStateReceived ([global::Android.Runtime.IntDef (Type = "Com.Dynamsoft.Cvr.IEnumImageSourceState", Fields = new string [] { "IssBufferEmpty", "IssExhausted" })] int p0);
	}
}
