/*
 * Mirrors the two Java image capture distance mode fields as C# constants. IcdmNear is 0 and
 * IcdmFar is 1, so a default-initialised int reads as IcdmNear.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumImageCaptureDistanceMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageCaptureDistanceModeInvoker")]

	public interface IEnumImageCaptureDistanceMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("ICDM_FAR")]
		public const int IcdmFar = 1;

		[global::Android.Runtime.Register ("ICDM_NEAR")]
		public const int IcdmNear = 0;
	}
}
