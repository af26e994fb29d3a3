/*
 * Mirrors the Java grayscale transformation mode fields as C# constants. GtmInverted is 1,
 * GtmOriginal is 2 and GtmAuto is 4, so the name order does not match the bit order.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumGrayscaleTransformationMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumGrayscaleTransformationModeInvoker")]

	public interface IEnumGrayscaleTransformationMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("GTM_AUTO")]
		public const int GtmAuto = 4;

		[global::Android.Runtime.Register ("GTM_INVERTED")]
		public const int GtmInverted = 1;

		[global::Android.Runtime.Register ("GTM_ORIGINAL")]
		public const int GtmOriginal = 2;

		/// <summary>
		/// int.MinValue, the sign bit only, so it shares no bit with 1, 2 or 4.
		/// </summary>
		[global::Android.Runtime.Register ("GTM_REV")]
		public const int GtmRev = -2147483648;

		[global::Android.Runtime.Register ("GTM_SKIP")]
		public const int GtmSkip = 0;
	}
}
