/*
 * Event data for a loaded composition: the constructor stores one LottieComposition and P0 returns
 * it, with no setter to replace it afterwards.
 */
using System;
using Java.Interop;

namespace Com.Airbnb.Lottie {
	public class LottieOnCompositionLoadedEventArgs : global::System.EventArgs {
		public LottieOnCompositionLoadedEventArgs (global::Com.Airbnb.Lottie.LottieComposition p0)
		{
			this.p0 = p0;
		}

		global::Com.Airbnb.Lottie.LottieComposition p0;
		public global::Com.Airbnb.Lottie.LottieComposition P0 {
			get { return p0; }
		}
	}
}
