/*
 * Mirrors the Java image source type fields as C# constants. The values are the consecutive
 * numbers 0, 1 and 2, assigned to IstDirectoryFetcher, IstCameraEnhancer and IstScannerConnector,
 * which is not their listing order.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumImageSourceType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageSourceTypeInvoker")]

	public interface IEnumImageSourceType : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("IST_CAMERA_ENHANCER")]
		public const int IstCameraEnhancer = 1;

		[global::Android.Runtime.Register ("IST_DIRECTORY_FETCHER")]
		public const int IstDirectoryFetcher = 0;

		[global::Android.Runtime.Register ("IST_SCANNER_CONNECTOR")]
		public const int IstScannerConnector = 2;
	}
}
