/*
 * Binds the Java cache-file extension class. The String constructor creates a new Java object
 * through JNI, and the handle constructor wraps one that already exists; the other bound cache
 * calls then take these objects.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Com.Cysaza.Rlottie.Network {

	/// <summary>
	/// A cache file's extension, such as ".json"; ToString () gives it back.
	/// </summary>
	[global::Android.Runtime.Register ("com/cysaza/rlottie/network/FileExtension", DoNotGenerateAcw=true)]
	public class FileExtension : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cysaza/rlottie/network/FileExtension", typeof (FileExtension));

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

		protected FileExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FileExtension (string? extension)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a local JNI reference for the constructor argument, and
			// the finally block deletes it whether creation succeeds or throws.
			IntPtr native_extension = JNIEnv.NewString (extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extension);
				// Creation takes two steps. StartCreateInstance allocates the object for the
				// runtime type, and SetHandle takes over its local reference. FinishCreateInstance
				// then runs the (String) constructor on it. SetHandle must come between the two,
				// because FinishCreateInstance finds the object through this peer's Handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}
	}
}
