/*
 * Mirrors the int constants of a Java annotation for colour channel usage. The values run from 0
 * to 5 with no gaps, so they are plain codes and not bit flags: ORing two of them can produce a
 * third, as in 1 | 2 = 3, which is CcutRgbRChannelOnly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/EnumColourChannelUsageType", "", "Com.Dynamsoft.Core.Basic_structures.IEnumColourChannelUsageTypeInvoker")]
	public interface IEnumColourChannelUsageType : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("CCUT_AUTO")]
		public const int CcutAuto = 0;

		[Register ("CCUT_FULL_CHANNEL")]
		public const int CcutFullChannel = 1;

		[Register ("CCUT_RGB_B_CHANNEL_ONLY")]
		public const int CcutRgbBChannelOnly = 5;

		[Register ("CCUT_RGB_G_CHANNEL_ONLY")]
		public const int CcutRgbGChannelOnly = 4;

		[Register ("CCUT_RGB_R_CHANNEL_ONLY")]
		public const int CcutRgbRChannelOnly = 3;

		[Register ("CCUT_Y_CHANNEL_ONLY")]
		public const int CcutYChannelOnly = 2;
	}
}
