/*
 * Binds a generic Java interface whose one method, GetDescriptor, returns a Descriptor. Through
 * JNI it calls the Java method registered as a.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/W", "", "Com.Dynamsoft.Core.Bindings.IWInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface IValueSource : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("a", "()Lcom/dynamsoft/core/a/M;", "GetAHandler:Com.Dynamsoft.Core.Bindings.IWInvoker, Dynamsoft.Core.Android")]
		Descriptor GetDescriptor ();
	}
}
