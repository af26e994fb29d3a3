/*
 * Base wrapper for Java captured-result items; the quad, normalized-image and barcode item classes
 * derive from it. It exposes the item's kind through Type, read from the Java getType method, and
 * lists the kinds as int constants to compare against. Subclasses keep their own _members tables,
 * so each resolves its JNI calls against its own Java class, while Type always goes through this
 * class's table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CapturedResultItem']"
	[global::Android.Runtime.Register ("com/dynamsoft/core/basic_structures/CapturedResultItem", DoNotGenerateAcw=true)]
	public class CapturedResultItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/core/basic_structures/CapturedResultItem", typeof (CapturedResultItem));

		/// <summary>
		/// new hides Java.Lang.Object's class_ref; subclasses hide this one in turn.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected CapturedResultItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The item types CapturedResultItem.Type reports, as EnumCapturedResultItemType lists them.
		public const int CrItemTypeOriginalImage = global::Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritOriginalImage;
		/// <summary>
		/// Each constant takes its value from IEnumCapturedResultItemType; as C# consts they are
		/// copied into each calling assembly when it builds, so a change here reaches a caller only
		/// after it is rebuilt.
		/// </summary>
		public const int CrItemTypeBarcode = global::Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritBarcode;
		public const int CrItemTypeRecognizedTextLine = global::Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritTextLine;
		public const int CrItemTypeDetectedQuad = global::Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritDetectedQuad;
		public const int CrItemTypeNormalizedImage = global::Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritNormalizedImage;
		public const int CrItemTypeParsedResult = global::Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemType.CritParsedResult;

		/// <summary>
		/// An item whose Type equals CrItemTypeBarcode, for example, reports the barcode kind. The
		/// empty handler name in Register means Java has no managed callback for getType, so a
		/// managed override is not called from Java.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dynamsoft.core.basic_structures']/class[@name='CapturedResultItem']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}
