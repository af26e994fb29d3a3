/*
 * Carries one Java object result to event handlers, readable through Result once constructed.
 */
using System;
using Java.Interop;

namespace Org.Zaldaza.Sdk.Callbacks;

public partial class ValueOnlyEventArgs : global::System.EventArgs {

	public ValueOnlyEventArgs (global::Java.Lang.Object result)
	{
		this.result = result;
	}

	global::Java.Lang.Object result;
	public global::Java.Lang.Object Result {
		get { return result; }
	}
}
