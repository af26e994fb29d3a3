/*
 * Mirrors the Java grayscale enhancement mode fields as C# constants. GemSkip is 0, and the other
 * ordinary modes are the single bits 1, 2, 4, 8 and 16, so any OR of them, such as 4 | 16 = 20,
 * splits back into its parts.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumGrayscaleEnhancementMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumGrayscaleEnhancementModeInvoker")]

	public interface IEnumGrayscaleEnhancementMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("GEM_AUTO")]
		public const int GemAuto = 1;

		[global::Android.Runtime.Register ("GEM_GENERAL")]
		public const int GemGeneral = 2;

		[global::Android.Runtime.Register ("GEM_GRAY_EQUALIZE")]
		public const int GemGrayEqualize = 4;

		[global::Android.Runtime.Register ("GEM_GRAY_SMOOTH")]
		public const int GemGraySmooth = 8;

		/// <summary>
		/// -2147483648 is int.MinValue, the sign bit alone, so it overlaps none of the other mode
		/// bits and is the only negative value here.
		/// </summary>
		[global::Android.Runtime.Register ("GEM_REV")]
		public const int GemRev = -2147483648;

		[global::Android.Runtime.Register ("GEM_SHARPEN_SMOOTH")]
		public const int GemSharpenSmooth = 16;

		[global::Android.Runtime.Register ("GEM_SKIP")]
		public const int GemSkip = 0;
	}
}
