/*
 * Mirrors the int constants of a Java annotation type for binarization modes, so managed code can
 * pass the same raw ints wherever Java expects that annotated int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/EnumBinarizationMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumBinarizationModeInvoker")]
	public interface IEnumBinarizationMode : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("BM_AUTO")]
		public const int BmAuto = 1;

		[Register ("BM_LOCAL_BLOCK")]
		public const int BmLocalBlock = 2;

		/// <summary>
		/// Equals int.MinValue, the value with only the sign bit set.
		/// </summary>
		[Register ("BM_REV")]
		public const int BmRev = -2147483648;

		[Register ("BM_SKIP")]
		public const int BmSkip = 0;

		[Register ("BM_THRESHOLD")]
		public const int BmThreshold = 4;
	}
}
