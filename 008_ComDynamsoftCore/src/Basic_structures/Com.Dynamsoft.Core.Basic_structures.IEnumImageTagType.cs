/*
 * Mirrors the Java image tag type fields as C# constants. IttFileImage is 0 and IttVideoFrame is
 * 1, so a zero-initialised value reads as IttFileImage.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumImageTagType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageTagTypeInvoker")]

	public interface IEnumImageTagType : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("ITT_FILE_IMAGE")]
		public const int IttFileImage = 0;

		[global::Android.Runtime.Register ("ITT_VIDEO_FRAME")]
		public const int IttVideoFrame = 1;
	}
}
