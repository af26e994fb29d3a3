/*
 * Mirrors the Java text detection mode fields as C# constants. Unlike the bit-valued mode sets,
 * TdmWord 1, TdmLine 2 and TdmLayout 3 are consecutive, and 3 equals 1 | 2, so a bit test for
 * TdmWord would also match TdmLayout.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumTextDetectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumTextDetectionModeInvoker")]

	public interface IEnumTextDetectionMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("TDM_LAYOUT")]
		public const int TdmLayout = 3;

		[global::Android.Runtime.Register ("TDM_LINE")]
		public const int TdmLine = 2;

		/// <summary>
		/// int.MinValue. IEnumTextureDetectionMode has a TdmRev with the same value, and both
		/// interfaces have a TdmSkip, so qualify these names by interface.
		/// </summary>
		[global::Android.Runtime.Register ("TDM_REV")]
		public const int TdmRev = -2147483648;

		[global::Android.Runtime.Register ("TDM_SKIP")]
		public const int TdmSkip = 0;

		[global::Android.Runtime.Register ("TDM_WORD")]
		public const int TdmWord = 1;
	}
}
