/*
 * Mirrors the Java scale-up mode fields as C# constants. SumSkip is 0, and the other three
 * ordinary modes are the bits 1, 2 and 4, so an OR such as 2 | 4 = 6 keeps each mode recoverable.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumScaleUpMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumScaleUpModeInvoker")]

	public interface IEnumScaleUpMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("SUM_AUTO")]
		public const int SumAuto = 1;

		[global::Android.Runtime.Register ("SUM_LINEAR_INTERPOLATION")]
		public const int SumLinearInterpolation = 2;

		[global::Android.Runtime.Register ("SUM_NEAREST_NEIGHBOUR_INTERPOLATION")]
		public const int SumNearestNeighbourInterpolation = 4;

		/// <summary>
		/// int.MinValue, the sign bit only, so it is disjoint from 1, 2 and 4.
		/// </summary>
		[global::Android.Runtime.Register ("SUM_REV")]
		public const int SumRev = -2147483648;

		[global::Android.Runtime.Register ("SUM_SKIP")]
		public const int SumSkip = 0;
	}
}
