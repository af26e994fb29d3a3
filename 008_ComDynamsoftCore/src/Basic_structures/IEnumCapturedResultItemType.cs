/*
 * Mirrors the int constants of a Java annotation for captured result item types. Each value is a
 * distinct single bit (1, 2, 4, 8, 16, 32), so an OR of several, such as CritBarcode |
 * CritTextLine = 6, still lets each member be tested on its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/EnumCapturedResultItemType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumCapturedResultItemTypeInvoker")]
	public interface IEnumCapturedResultItemType : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("CRIT_BARCODE")]
		public const int CritBarcode = 2;

		[Register ("CRIT_DETECTED_QUAD")]
		public const int CritDetectedQuad = 8;

		[Register ("CRIT_NORMALIZED_IMAGE")]
		public const int CritNormalizedImage = 16;

		[Register ("CRIT_ORIGINAL_IMAGE")]
		public const int CritOriginalImage = 1;

		[Register ("CRIT_PARSED_RESULT")]
		public const int CritParsedResult = 32;

		[Register ("CRIT_TEXT_LINE")]
		public const int CritTextLine = 4;
	}
}
