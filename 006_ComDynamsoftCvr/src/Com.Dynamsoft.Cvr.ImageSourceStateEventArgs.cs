/*
 * Carries the int image-source state reported by the listener to managed event handlers,
 * unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dynamsoft.Cvr {
	public class ImageSourceStateEventArgs : global::System.EventArgs {
		public ImageSourceStateEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;
	
		public int P0 {
			get { return p0; }
		}
	}
}
