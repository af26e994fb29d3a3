/*
 * Mirrors the Java PDF reading mode fields as C# constants. PdfrmAuto, PdfrmVector and PdfrmRaster
 * are the single bits 1, 2 and 4, and no constant here is 0.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumPDFReadingMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumPDFReadingModeInvoker")]

	public interface IEnumPDFReadingMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("PDFRM_AUTO")]
		public const int PdfrmAuto = 1;

		[global::Android.Runtime.Register ("PDFRM_RASTER")]
		public const int PdfrmRaster = 4;

		/// <summary>
		/// int.MinValue, the sign bit only, so it is clear of the bits 1, 2 and 4.
		/// </summary>
		[global::Android.Runtime.Register ("PDFRM_REV")]
		public const int PdfrmRev = -2147483648;

		[global::Android.Runtime.Register ("PDFRM_VECTOR")]
		public const int PdfrmVector = 2;
	}
}
