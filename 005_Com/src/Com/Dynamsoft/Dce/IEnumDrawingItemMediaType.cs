/*
 * Mirrors the Java annotation EnumDrawingItemMediaType as a C# interface that holds its five int
 * constants, each with the same literal value, so numbers pass unchanged between C# and Java.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce
{
    /// <summary>
    /// Values 1, 2, 4, 8 and 16 each use a separate bit, so a sum such as rectangle plus text (1 +
    /// 4 = 5) maps back to exactly one set of types.
    /// </summary>
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumDrawingItemMediaType", "", "Com.Dynamsoft.Dce.IEnumDrawingItemMediaTypeInvoker")]
    public interface IEnumDrawingItemMediaType : global::Java.Lang.Annotation.IAnnotation
    {
        /// <java-name>DIMT_RECTANGLE</java-name>
        [global::Android.Runtime.Register("DIMT_RECTANGLE")]
        public const int DimtRectangle = (int)1;

        /// <java-name>DIMT_QUADRILATERAL</java-name>
        [global::Android.Runtime.Register("DIMT_QUADRILATERAL")]
        public const int DimtQuadrilateral = (int)2;

        /// <java-name>DIMT_TEXT</java-name>
        [global::Android.Runtime.Register("DIMT_TEXT")]
        public const int DimtText = (int)4;

        /// <java-name>DIMT_LINE</java-name>
        [global::Android.Runtime.Register("DIMT_LINE")]
        public const int DimtLine = (int)8;

        /// <java-name>DIMT_ARC</java-name>
        [global::Android.Runtime.Register("DIMT_ARC")]
        public const int DimtArc = (int)16;
    }
}
