/*
 * Event data that carries one Java object, stored by the constructor and exposed read-only through
 * P0.
 */
using System;
using Java.Interop;

namespace Com.Airbnb.Lottie {
	public class LottieEventArgs : global::System.EventArgs {
		public LottieEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}
}
