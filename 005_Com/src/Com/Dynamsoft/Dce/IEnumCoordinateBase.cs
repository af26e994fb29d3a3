/*
 * Exposes the two int constants of the Java annotation type com/dynamsoft/dce/EnumCoordinateBase
 * to C# under the same Java names, with image as 0 and view as 1.
 */
using Android.Runtime;

namespace Com.Dynamsoft.Dce
{
    [global::Android.Runtime.Register("com/dynamsoft/dce/EnumCoordinateBase", "", "Com.Dynamsoft.Dce.IEnumCoordinateBaseInvoker")]
    public interface IEnumCoordinateBase : global::Java.Lang.Annotation.IAnnotation
    {
        /// <java-name>CB_IMAGE</java-name>
        [global::Android.Runtime.Register("CB_IMAGE")]
        public const int CbImage = (int)0;

        /// <java-name>CB_VIEW</java-name>
        [global::Android.Runtime.Register("CB_VIEW")]
        public const int CbView = (int)1;
    }
}
