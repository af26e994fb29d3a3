/*
 * Mirrors the Java log mode fields as C# constants. LgmConsole is 1 and LgmFile is 2, which are
 * distinct bits, so 1 | 2 = 3 names both; no constant here is 0.
 */
namespace Com.Dynamsoft.Core.Basic_structures {
	[Android.Runtime.Register ("com/dynamsoft/core/basic_structures/EnumLogMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumLogModeInvoker")]

	public interface IEnumLogMode : global::Java.Lang.Annotation.IAnnotation {
		[global::Android.Runtime.Register ("LGM_CONSOLE")]
		public const int LgmConsole = 1;

		[global::Android.Runtime.Register ("LGM_FILE")]
		public const int LgmFile = 2;
	}
}
