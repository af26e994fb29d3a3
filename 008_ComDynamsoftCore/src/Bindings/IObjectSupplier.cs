/*
 * Binds a generic Java supplier interface whose one method, Get, returns a T as Java.Lang.Object,
 * so callers cast the result to the type they expect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Core.Bindings
{
	[Register ("com/dynamsoft/core/a/G", "", "Com.Dynamsoft.Core.Bindings.IGInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface IObjectSupplier : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("a", "()Ljava/lang/Object;", "GetAHandler:Com.Dynamsoft.Core.Bindings.IGInvoker, Dynamsoft.Core.Android")]
		Java.Lang.Object Get ();
	}
}
