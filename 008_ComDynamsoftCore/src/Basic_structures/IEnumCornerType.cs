/*
 * Mirrors the int constants of a Java annotation that describe how corner lines meet. They are
 * numbered 0 to 3 with no gaps, so each value names exactly one corner type and is not a bit flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/EnumCornerType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumCornerTypeInvoker")]
	public interface IEnumCornerType : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("CT_CROSS_INTERSECTED")]
		public const int CtCrossIntersected = 2;

		[Register ("CT_NORMAL_INTERSECTED")]
		public const int CtNormalIntersected = 0;

		[Register ("CT_NOT_INTERSECTED")]
		public const int CtNotIntersected = 3;

		[Register ("CT_T_INTERSECTED")]
		public const int CtTIntersected = 1;
	}
}
