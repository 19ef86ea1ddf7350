/*
 * Binds the Java fetcher class as a managed peer with no bound members. The static peer members
 * carry its JNI class name, and the threshold overrides point the runtime at that class, so a Java
 * fetcher can be wrapped and passed on but nothing can be called through it.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Com.Cysaza.Rlottie.Network {

	/// <summary>
	/// The abstract Java fetcher that AXrLottie.CreateFromURL takes; null there means the built-in
	/// download.
	/// </summary>
	[global::Android.Runtime.Register ("com/cysaza/rlottie/network/AXrLottieNetworkFetcher", DoNotGenerateAcw=true)]
	public abstract class AXrLottieNetworkFetcher : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cysaza/rlottie/network/AXrLottieNetworkFetcher", typeof (AXrLottieNetworkFetcher));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference. No constructor here creates a new
		/// Java fetcher from C#.
		/// </summary>
		protected AXrLottieNetworkFetcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
