/*
 * Binds a generic Java interface whose one method, Create, returns a T. Because of erasure,
 * callers receive a Java.Lang.Object and must cast it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/L", "", "Com.Dynamsoft.Core.Bindings.ILInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface IObjectFactory : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("a", "()Ljava/lang/Object;", "GetAHandler:Com.Dynamsoft.Core.Bindings.ILInvoker, Dynamsoft.Core.Android")]
		Java.Lang.Object Create ();
	}
}
