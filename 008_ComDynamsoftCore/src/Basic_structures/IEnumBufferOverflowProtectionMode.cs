/*
 * Mirrors the two int constants of a Java annotation for buffer overflow protection mode, 0 for
 * block and 1 for update, for use wherever Java expects that annotated int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/EnumBufferOverflowProtectionMode", "", "Com.Dynamsoft.Core.Basic_structures.IEnumBufferOverflowProtectionModeInvoker")]
	public interface IEnumBufferOverflowProtectionMode : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("BOPM_BLOCK")]
		public const int BopmBlock = 0;

		[Register ("BOPM_UPDATE")]
		public const int BopmUpdate = 1;
	}
}
