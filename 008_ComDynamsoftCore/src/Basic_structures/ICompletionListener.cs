/*
 * Binds a Java callback interface so managed code can implement it and be called from Java when an
 * operation ends: OnSuccess takes no arguments, and OnFailure receives an int and a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Basic_structures
{
	[Register ("com/dynamsoft/core/basic_structures/CompletionListener", "", "Com.Dynamsoft.Core.Basic_structures.ICompletionListenerInvoker")]
	public interface ICompletionListener : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:Com.Dynamsoft.Core.Basic_structures.ICompletionListenerInvoker, Dynamsoft.Core.Android")]
		void OnFailure (int p0, string p1);

		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Dynamsoft.Core.Basic_structures.ICompletionListenerInvoker, Dynamsoft.Core.Android")]
		void OnSuccess ();
	}
}
