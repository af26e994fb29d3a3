/*
 * Mirrors the Java image source adapter status fields as C# constants. IsasBufferEmpty is 0 and
 * IsasExhausted is 1, so an unset int compares equal to IsasBufferEmpty.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumImageSourceAdapterStatus", "", "Com.Dynamsoft.Core.Basic_structures.IEnumImageSourceAdapterStatusInvoker")]

	public interface IEnumImageSourceAdapterStatus : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("ISAS_BUFFER_EMPTY")]
		public const int IsasBufferEmpty = 0;

		[global::Android.Runtime.Register ("ISAS_EXHAUSTED")]
		public const int IsasExhausted = 1;
	}
}
