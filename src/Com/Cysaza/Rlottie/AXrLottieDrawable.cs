using Android.Runtime;
using Java.Interop;
using System;



namespace Com.Cysaza.Rlottie {

	/// <summary>
	/// The drawable that every AXrLottie.CreateFrom* returns; an existing Java class, so no Java
	/// wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/cysaza/rlottie/AXrLottieDrawable", DoNotGenerateAcw=true)]
	public class AXrLottieDrawable : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cysaza/rlottie/AXrLottieDrawable", typeof (AXrLottieDrawable));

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

		protected AXrLottieDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
