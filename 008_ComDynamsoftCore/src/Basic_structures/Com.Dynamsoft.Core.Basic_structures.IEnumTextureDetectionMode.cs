/*
 * Mirrors the Java texture detection mode fields as C# constants: TdmSkip 0, TdmAuto 1 and
 * TdmGeneralWidthConcentration 2. The Tdm prefix is shared with IEnumTextDetectionMode, where 1
 * and 2 are TdmWord and TdmLine.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumTextureDetectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumTextureDetectionModeInvoker")]

	public interface IEnumTextureDetectionMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("TDM_AUTO")]
		public const int TdmAuto = 1;

		[global::Android.Runtime.Register ("TDM_GENERAL_WIDTH_CONCENTRATION")]
		public const int TdmGeneralWidthConcentration = 2;

		/// <summary>
		/// int.MinValue, the same number as IEnumTextDetectionMode.TdmRev.
		/// </summary>
		[global::Android.Runtime.Register ("TDM_REV")]
		public const int TdmRev = -2147483648;

		[global::Android.Runtime.Register ("TDM_SKIP")]
		public const int TdmSkip = 0;
	}
}
