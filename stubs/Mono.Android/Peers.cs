// Stand-in for Mono.Android's managed peers: Java.Lang.Object and the host classes that the
// binding's callers use (Java.IO.File, Android.Content.Context over a folder, AndroidX Pair).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object(IntPtr handle, JniHandleOwnership transfer) => SetHandle(handle, transfer);

        // A global reference to the Java object, owned by this peer.
        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return;
            var target = Jvm.Get(value)!;
            Handle = Jvm.NewRef(target, true);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocal(value);
            Jvm.Peers.AddOrUpdate(target, this);
        }

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : Object
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Jvm.Get(handle)!;
            if (Jvm.Peers.TryGetValue(target, out var peer))
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    Jvm.DeleteLocal(handle);
                return (T)peer;
            }
            const BindingFlags constructors = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (T)Activator.CreateInstance(Jvm.PeerTypeFor(target, typeof(T)), constructors, null, new object[] { handle, transfer }, null)!;
        }

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object => GetObject<T>(handle, transfer);

        // Java's toString ().
        public override string? ToString() => Jvm.Get(Handle)?.ToString();
    }
}

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public File(string path) : base(Jvm.NewRef(new java.io.File(path), false), JniHandleOwnership.TransferLocalRef) { }

        java.io.File Target => (java.io.File)Jvm.Get(Handle)!;
        public string AbsolutePath => Target.getAbsolutePath();
        public bool Exists() => Target.exists();
    }
}

namespace Android.Content
{
    // A context over a folder: assets/ holds the assets, res/raw/N.json the raw resource N, cache/ the cache.
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Android's Context is abstract and has no public constructor; this folder-taking one
        /// exists only in the stub.
        /// </summary>
        public Context(string folder) : base(Jvm.NewRef(new android.content.Context(folder), false), JniHandleOwnership.TransferLocalRef) { }

        android.content.Context Target => (android.content.Context)Jvm.Get(Handle)!;

        // The display's refresh rate, 60 unless set.
        public float RefreshRate
        {
            get => Target.refreshRate;
            set => Target.refreshRate = value;
        }
    }
}

namespace AndroidX.Core.Util
{
    [Register("androidx/core/util/Pair", DoNotGenerateAcw = true)]
    public class Pair : Java.Lang.Object
    {
        protected Pair(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        androidx.core.util.Pair Target => (androidx.core.util.Pair)Jvm.Get(Handle)!;
        public Java.Lang.Object? First => GetObject<Java.Lang.Object>(Jvm.NewRef(Target.first, false), JniHandleOwnership.TransferLocalRef);
        public Java.Lang.Object? Second => GetObject<Java.Lang.Object>(Jvm.NewRef(Target.second, false), JniHandleOwnership.TransferLocalRef);
    }
}
