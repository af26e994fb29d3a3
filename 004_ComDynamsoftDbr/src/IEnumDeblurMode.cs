using Android.Runtime;

namespace Com.Dynamsoft.Dbr
{
	/// <summary>
	/// <para>Deblur modes.</para>
	/// </summary>
	/// <java-name>com/dynamsoft/dbr/EnumDeblurMode</java-name>
	[global::Android.Runtime.Register("com/dynamsoft/dbr/EnumDeblurMode", "", "Com.Dynamsoft.Dbr.IEnumDeblurModeInvoker")]
	public interface IEnumDeblurMode : global::Java.Lang.Annotation.IAnnotation
	{

		/// <summary>
		/// <para>No deblur.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_SKIP")]
		public const int DmSkip = (int)(0);

		/// <summary>
		/// <para>Deblur based on direct binarization.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_DIRECT_BINARIZATION")]
		public const int DmDirectBinarization = (int)(1);

		/// <summary>
		/// <para>Deblur based on threshold binarization.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_THRESHOLD_BINARIZATION")]
		public const int DmThresholdBinarization = (int)(2);

		/// <summary>
		/// <para>Deblur based on gray equalization.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_GRAY_EQUALIZATION")]
		public const int DmGrayEqualization = (int)(4);

		/// <summary>
		/// <para>Deblur based on smoothing.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_SMOOTHING")]
		public const int DmSmoothing = (int)(8);

		/// <summary>
		/// <para>Deblur based on morphing.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_MORPHING")]
		public const int DmMorphing = (int)(16);

		/// <summary>
		/// <para>Deblur based on deep analysis.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_DEEP_ANALYSIS")]
		public const int DmDeepAnalysis = (int)(32);

		/// <summary>
		/// <para>Deblur based on sharpening.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_SHARPENING")]
		public const int DmSharpening = (int)(64);

		/// <summary>
		/// <para>Deblur based on bin images.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_BASED_ON_LOC_BIN")]
		public const int DmBasedOnLocBin = (int)(128);

		/// <summary>
		/// <para>Deblur based on sharpening and smoothing.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_SHARPENING_SMOOTHING")]
		public const int DmSharpeningSmoothing = (int)(256);

		/// <summary>
		/// <para>Reverse the detected barcode image.</para>
		/// </summary>
		[global::Android.Runtime.Register("DM_REV")]
		public const int DmRev = int.MinValue;
	}
}
