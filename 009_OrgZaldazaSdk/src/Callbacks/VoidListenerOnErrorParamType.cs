/*
 * Carries the ZaldaZaError from a Java onError callback to C# event handlers;
 * IVoidListenerImplementor creates one for each call.
 */
using System;
using Java.Interop;
using Org.Zaldaza.Sdk.Model;

namespace Org.Zaldaza.Sdk.Callbacks;

public class VoidListenerOnErrorParamType : global::System.EventArgs {

	public VoidListenerOnErrorParamType (global::Org.Zaldaza.Sdk.Model.ZaldaZaError error)
	{
		this.error = error;
	}

	global::Org.Zaldaza.Sdk.Model.ZaldaZaError error;
	public global::Org.Zaldaza.Sdk.Model.ZaldaZaError Error {
		get { return error; }
	}
}
