/*
 * Binds a Java annotation whose single element, Value, returns a double read from the applied
 * annotation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/R0", "", "Com.Dynamsoft.Core.Bindings.IR0Invoker")]
	public interface IDoubleValueAnnotation : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("value", "()D", "GetValueHandler:Com.Dynamsoft.Core.Bindings.IR0Invoker, Dynamsoft.Core.Android")]
		double Value ();
	}
}
