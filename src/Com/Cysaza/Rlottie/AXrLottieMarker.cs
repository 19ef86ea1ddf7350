/*
 * Wraps the Java class com/cysaza/rlottie/AXrLottieMarker as a managed peer, so C# code can build
 * one from a name and two frame numbers and read those values back. Each getter calls the Java
 * method through the shared _members table, keyed by name plus JNI signature. The static n_
 * callbacks let Java calls reach the managed virtual properties, and therefore any override. Each
 * Get...Handler method creates its delegate once and keeps it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Com.Cysaza.Rlottie {

	[global::Android.Runtime.Register ("com/cysaza/rlottie/AXrLottieMarker", DoNotGenerateAcw=true)]
	public class AXrLottieMarker : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class and method lookups shared by every instance; all Java calls below go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cysaza/rlottie/AXrLottieMarker", typeof (AXrLottieMarker));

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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected AXrLottieMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe AXrLottieMarker (string? marker, int inFrame, int outFrame)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer was already bound to a Java object, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference, which the finally block deletes
			// whether or not creation throws.
			IntPtr native_marker = JNIEnv.NewString (marker);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_marker);
				__args [1] = new JniArgumentValue (inFrame);
				__args [2] = new JniArgumentValue (outFrame);
				// The concrete managed type is passed so a subclass gets a matching Java object;
				// SetHandle adopts the returned local reference before FinishCreateInstance
				// completes construction on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker);
			}
		}

		static Delegate? cb_getInFrame;
#pragma warning disable 0169
		static Delegate GetGetInFrameHandler ()
		{
			// The delegate is built on the first request and the same instance is returned
			// afterwards.
			if (cb_getInFrame == null)
				cb_getInFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInFrame);
			return cb_getInFrame;
		}

		static int n_GetInFrame (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer without taking ownership of the Java reference, then
			// reads the virtual property so a managed override answers the Java caller.
			AXrLottieMarker __this = global::Java.Lang.Object.GetObject<AXrLottieMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InFrame;
		}
#pragma warning restore 0169

		public virtual unsafe int InFrame {
			[Register ("getInFrame", "()I", "GetGetInFrameHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getInFrame.()I", this, null);
			}
		}

		static Delegate? cb_getMarker;
#pragma warning disable 0169
		static Delegate GetGetMarkerHandler ()
		{
			if (cb_getMarker == null)
				cb_getMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarker);
			return cb_getMarker;
		}

		static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
		{
			AXrLottieMarker __this = global::Java.Lang.Object.GetObject<AXrLottieMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string goes back to Java as a new JNI string reference.
			return JNIEnv.NewString (__this.Marker);
		}
#pragma warning restore 0169

		public virtual unsafe string? Marker {
			[Register ("getMarker", "()Ljava/lang/String;", "GetGetMarkerHandler")]
			get {
				// The object reference returned by Java is handed to GetString with
				// TransferLocalRef, so it is released once converted to a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMarker.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOutFrame;
#pragma warning disable 0169
		static Delegate GetGetOutFrameHandler ()
		{
			if (cb_getOutFrame == null)
				cb_getOutFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOutFrame);
			return cb_getOutFrame;
		}

		static int n_GetOutFrame (IntPtr jnienv, IntPtr native__this)
		{
			AXrLottieMarker __this = global::Java.Lang.Object.GetObject<AXrLottieMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OutFrame;
		}
#pragma warning restore 0169

		public virtual unsafe int OutFrame {
			[Register ("getOutFrame", "()I", "GetGetOutFrameHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getOutFrame.()I", this, null);
			}
		}
	}
}
