/*
 * Mirrors the Java annotation EnumDrawingItemState as a C# interface with two int constants,
 * default as 1 and selected as 2, so neither state is 0.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce
{
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumDrawingItemState", "", "Com.Dynamsoft.Dce.IEnumDrawingItemStateInvoker")]
    public interface IEnumDrawingItemState : global::Java.Lang.Annotation.IAnnotation
    {
        /// <java-name>DIS_DEFAULT</java-name>
        [global::Android.Runtime.Register("DIS_DEFAULT")]
        public const int DisDefault = (int)1;

        /// <java-name>DIS_SELECTED</java-name>
        [global::Android.Runtime.Register("DIS_SELECTED")]
        public const int DisSelected = (int)2;
    }
}
