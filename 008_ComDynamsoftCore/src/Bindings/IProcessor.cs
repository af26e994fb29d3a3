/*
 * Binds a Java interface with one generic method, Resolve, which takes a TypeBinder and a
 * TypeToken and returns a BaseProcessor. Through JNI it calls the Java method registered as a.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/J0", "", "Com.Dynamsoft.Core.Bindings.IJ0Invoker")]
	public interface IProcessor : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("a", "(Lcom/dynamsoft/core/a/B;Lcom/dynamsoft/core/a/O0;)Lcom/dynamsoft/core/a/I0;", "GetA_Lcom_dynamsoft_core_a_B_Lcom_dynamsoft_core_a_O0_Handler:Com.Dynamsoft.Core.Bindings.IJ0Invoker, Dynamsoft.Core.Android")]
		[JavaTypeParameters (new string [] { "T" })]
		BaseProcessor Resolve (TypeBinder p0, TypeToken p1);
	}
}
