/*
 * Mirrors the Java annotation EnumEnhancerFeatures as a C# interface whose int constants are
 * single-bit feature values plus one combined value.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// The named features use bits 1, 2, 4, 16 and 32 and skip 8. EfAll is 63, which has the six
    /// lowest bits set, so it equals their sum of 55 plus 8.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumEnhancerFeatures", "", "Com.Dynamsoft.Dce.IEnumEnhancerFeaturesInvoker")]
    public interface IEnumEnhancerFeatures : global::Java.Lang.Annotation.IAnnotation
    {
        /// <java-name>EF_FRAME_FILTER</java-name>
        [global::Android.Runtime.Register("EF_FRAME_FILTER")]
        public const int EfFrameFilter = (int)1;

        /// <java-name>EF_SENSOR_CONTROL</java-name>
        [global::Android.Runtime.Register("EF_SENSOR_CONTROL")]
        public const int EfSensorControl = (int)2;

        /// <java-name>EF_ENHANCED_FOCUS</java-name>
        [global::Android.Runtime.Register("EF_ENHANCED_FOCUS")]
        public const int EfEnhancedFocus = (int)4;

        /// <java-name>EF_AUTO_ZOOM</java-name>
        [global::Android.Runtime.Register("EF_AUTO_ZOOM")]
        public const int EfAutoZoom = (int)16;

        /// <java-name>EF_SMART_TORCH</java-name>
        [global::Android.Runtime.Register("EF_SMART_TORCH")]
        public const int EfSmartTorch = (int)32;

        /// <java-name>EF_ALL</java-name>
        [global::Android.Runtime.Register("EF_ALL")]
        public const int EfAll = (int)63;
    }
}
