/*
 * Mirrors the Java image pixel format fields as C# constants. The sixteen values cover 0 through
 * 15 with no gap and no repeat, so an array of length 16 indexed by value can hold one entry per
 * format. They are listed by name, so the values come in a different order: IpfBinary is 0 and
 * IpfBinaryinverted is 1, but IpfBinary8 is 13 and IpfBinary8Inverted is 15.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumImagePixelFormat", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImagePixelFormatInvoker")]

	public interface IEnumImagePixelFormat : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("IPF_ABGR_16161616")]
		public const int IpfAbgr16161616 = 11;

		[global::Android.Runtime.Register ("IPF_ABGR_8888")]
		public const int IpfAbgr8888 = 10;

		[global::Android.Runtime.Register ("IPF_ARGB_16161616")]
		public const int IpfArgb16161616 = 9;

		[global::Android.Runtime.Register ("IPF_ARGB_8888")]
		public const int IpfArgb8888 = 7;

		[global::Android.Runtime.Register ("IPF_BGR_888")]
		public const int IpfBgr888 = 12;

		[global::Android.Runtime.Register ("IPF_BINARY")]
		public const int IpfBinary = 0;

		[global::Android.Runtime.Register ("IPF_BINARYINVERTED")]
		public const int IpfBinaryinverted = 1;

		[global::Android.Runtime.Register ("IPF_BINARY_8")]
		public const int IpfBinary8 = 13;

		[global::Android.Runtime.Register ("IPF_BINARY_8_INVERTED")]
		public const int IpfBinary8Inverted = 15;

		[global::Android.Runtime.Register ("IPF_GRAYSCALED")]
		public const int IpfGrayscaled = 2;

		/// <summary>
		/// IpfNv12 is 14 and IpfNv21 is 3, so despite the similar names, no offset or other
		/// arithmetic on one value yields the other.
		/// </summary>
		[global::Android.Runtime.Register ("IPF_NV12")]
		public const int IpfNv12 = 14;

		[global::Android.Runtime.Register ("IPF_NV21")]
		public const int IpfNv21 = 3;

		[global::Android.Runtime.Register ("IPF_RGB_161616")]
		public const int IpfRgb161616 = 8;

		[global::Android.Runtime.Register ("IPF_RGB_555")]
		public const int IpfRgb555 = 5;

		[global::Android.Runtime.Register ("IPF_RGB_565")]
		public const int IpfRgb565 = 4;

		[global::Android.Runtime.Register ("IPF_RGB_888")]
		public const int IpfRgb888 = 6;
	}
}
