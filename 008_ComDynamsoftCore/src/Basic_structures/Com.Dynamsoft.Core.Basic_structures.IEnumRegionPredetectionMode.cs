/*
 * Mirrors the Java region predetection mode fields as C# constants. RpmSkip is 0, and the other
 * ordinary modes take each single bit from 1 through 32 exactly once. In value order,
 * RpmGeneralRgbContrast (4) comes before the gray (8) and HSV (16) contrast modes, although name
 * order places it after them.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumRegionPredetectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumRegionPredetectionModeInvoker")]

	public interface IEnumRegionPredetectionMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("RPM_AUTO")]
		public const int RpmAuto = 1;

		[global::Android.Runtime.Register ("RPM_GENERAL")]
		public const int RpmGeneral = 2;

		[global::Android.Runtime.Register ("RPM_GENERAL_GRAY_CONTRAST")]
		public const int RpmGeneralGrayContrast = 8;

		[global::Android.Runtime.Register ("RPM_GENERAL_HSV_CONTRAST")]
		public const int RpmGeneralHsvContrast = 16;

		[global::Android.Runtime.Register ("RPM_GENERAL_RGB_CONTRAST")]
		public const int RpmGeneralRgbContrast = 4;

		[global::Android.Runtime.Register ("RPM_MANUAL_SPECIFICATION")]
		public const int RpmManualSpecification = 32;

		/// <summary>
		/// int.MinValue, the sign bit alone, so it shares no bit with 1 through 32 and is the only
		/// negative value here.
		/// </summary>
		[global::Android.Runtime.Register ("RPM_REV")]
		public const int RpmRev = -2147483648;

		[global::Android.Runtime.Register ("RPM_SKIP")]
		public const int RpmSkip = 0;
	}
}
