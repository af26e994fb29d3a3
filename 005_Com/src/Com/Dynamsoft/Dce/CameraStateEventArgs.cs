using System;
using Android.Runtime;

namespace Com.Dynamsoft.Dce {
	/// <summary>
	/// Carries the state value from OnCameraStateChanged unchanged.
	/// </summary>
	public class CameraStateEventArgs : global::System.EventArgs {
		public CameraStateEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;

		public int P0 {
			get { return p0; }
		}
	}
}
