/*
 * Mirrors the Java raster data source fields as C# constants. RdsRasterizedPages is 0 and
 * RdsExtractedImages is 1, so a zero-initialised value reads as RdsRasterizedPages.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumRasterDataSource", "", "Com.Dynamsoft.Core.Basic_structures.IEnumRasterDataSourceInvoker")]

	public interface IEnumRasterDataSource : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("RDS_EXTRACTED_IMAGES")]
		public const int RdsExtractedImages = 1;

		[global::Android.Runtime.Register ("RDS_RASTERIZED_PAGES")]
		public const int RdsRasterizedPages = 0;
	}
}
