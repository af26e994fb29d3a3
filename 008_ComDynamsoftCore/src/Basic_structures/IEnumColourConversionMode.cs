/*
 * Mirrors the int constants of a Java annotation for colour conversion modes: 0, 1 and 2 for the
 * named modes, plus CicmRev at int.MinValue, the value with only the sign bit set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/EnumColourConversionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumColourConversionModeInvoker")]
	public interface IEnumColourConversionMode : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("CICM_GENERAL")]
		public const int CicmGeneral = 1;

		[Register ("CICM_HSV")]
		public const int CicmHsv = 2;

		[Register ("CICM_REV")]
		public const int CicmRev = -2147483648;

		[Register ("CICM_SKIP")]
		public const int CicmSkip = 0;
	}
}
