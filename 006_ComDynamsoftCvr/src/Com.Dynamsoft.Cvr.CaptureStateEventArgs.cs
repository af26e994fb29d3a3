using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dynamsoft.Cvr {
	/// <summary>
	/// Carries the state value from OnCaptureStateChanged unchanged.
	/// </summary>
	public class CaptureStateEventArgs : global::System.EventArgs {
		public CaptureStateEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;
	
		public int P0 {
			get { return p0; }
		}
	}
}
