/*
 * Binds a Java annotation with two elements, both read from where the annotation is applied: Value
 * gives a Java class, and NullSafe gives a boolean flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/I", "", "Com.Dynamsoft.Core.Bindings.IIInvoker")]
	public interface ITypedAnnotation : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("nullSafe", "()Z", "GetNullSafeHandler:Com.Dynamsoft.Core.Bindings.IIInvoker, Dynamsoft.Core.Android")]
		bool NullSafe ();

		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Dynamsoft.Core.Bindings.IIInvoker, Dynamsoft.Core.Android")]
		Java.Lang.Class Value ();
	}
}
