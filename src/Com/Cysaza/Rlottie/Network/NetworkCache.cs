/*
 * Exposes the static methods of a Java class to C#, with no state beyond one shared peer table.
 * Each wrapper turns managed arguments into JNI values and calls the Java static method by name
 * and signature. It then wraps the returned Java object or string as a managed value. Every method
 * follows the same order: create local JNI references for strings, arrays or streams; fill a
 * stack-allocated argument block in the Java parameter order; invoke through _members; then, in
 * finally, delete those local references and keep the managed arguments reachable until the call
 * has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cysaza.Rlottie.Network
{
    [global::Android.Runtime.Register ("com/cysaza/rlottie/network/NetworkCache", DoNotGenerateAcw=true)]
    public class NetworkCache : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the JNI class handle through the same _members table that every invocation
        /// below uses, so both always refer to one Java class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own peer table makes base-class members resolve against this Java
        /// class rather than against java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this marks the Java class and managed type at which this
        /// binding sits in the inheritance chain.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object must be wrapped; transfer states whether this wrapper
        /// takes over the given reference or only borrows it.
        /// </summary>
        protected NetworkCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NetworkCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this wrapper, so a
            // second one is not created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than typeof(NetworkCache) lets a managed subclass create its
            // matching Java instance; the new local reference is attached by SetHandle before
            // FinishCreateInstance runs the no-argument constructor, so the wrapper owns the
            // object while construction completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Built once per type from the JNI class name; every method, property and constructor here
        /// resolves members through it, so the name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/cysaza/rlottie/network/NetworkCache", typeof (NetworkCache));

        [global::Android.Runtime.Register ("fetch", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[Lcom/cysaza/rlottie/network/FileExtension;)Landroidx/core/util/Pair;", "")]
        public unsafe static global::AndroidX.Core.Util.Pair Fetch (global::Android.Content.Context context, string url, string cacheName, global::Com.Cysaza.Rlottie.Network.FileExtension[] extensions)
        {
            global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            global::System.IntPtr native_cacheName = global::Android.Runtime.JNIEnv.NewString (cacheName);
            // Builds a Java array from the managed array; the finally block copies its elements
            // back, so changes Java makes to the array reach the caller.
            global::System.IntPtr native_extensions = global::Android.Runtime.JNIEnv.NewArray<global::Com.Cysaza.Rlottie.Network.FileExtension> (extensions);
            try {
                // Four slots, one per Java parameter, in declaration order: context, url,
                // cacheName, extensions.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null context is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                __args [1] = new JniArgumentValue (native_url);
                __args [2] = new JniArgumentValue (native_cacheName);
                __args [3] = new JniArgumentValue (native_extensions);
                // The key is the method name joined to its JNI signature with a dot; it must match
                // the Java declaration exactly or the lookup fails at call time.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fetch.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[Lcom/cysaza/rlottie/network/FileExtension;)Landroidx/core/util/Pair;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it; no separate delete is needed for the result.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Core.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cacheName);
                // The copy-back and delete run only for a non-null managed array, since nothing
                // was handed to Java for a null one.
                if (extensions != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Com.Cysaza.Rlottie.Network.FileExtension> (native_extensions, extensions);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extensions);
                }
                // Keeps context and extensions reachable until the call returns, because only
                // their raw handles were placed in the argument block.
                GC.KeepAlive (context);
                GC.KeepAlive (extensions);
            }
        }

        /// <summary>
        /// Here the extension is a single object rather than an array, so there is no array to copy
        /// back or delete.
        /// </summary>
        [global::Android.Runtime.Register ("filenameForUrl", "(Ljava/lang/String;Ljava/lang/String;Lcom/cysaza/rlottie/network/FileExtension;Z)Ljava/lang/String;", "")]
        public unsafe static string FilenameForUrl (string url, string cacheName, global::Com.Cysaza.Rlottie.Network.FileExtension extension, bool isTemp)
        {
            global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            global::System.IntPtr native_cacheName = global::Android.Runtime.JNIEnv.NewString (cacheName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (native_cacheName);
                __args [2] = new JniArgumentValue ((extension == null) ? IntPtr.Zero : extension.Handle);
                // The bool travels as a JNI boolean value directly, so no local reference is
                // created or released for it.
                __args [3] = new JniArgumentValue (isTemp);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("filenameForUrl.(Ljava/lang/String;Ljava/lang/String;Lcom/cysaza/rlottie/network/FileExtension;Z)Ljava/lang/String;", __args);
                // Converts the returned Java string to a managed string and releases its local
                // reference in the same step.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cacheName);
                GC.KeepAlive (extension);
            }
        }

        /// <summary>
        /// Overload that looks up by a file name alone; only that one string needs a local
        /// reference.
        /// </summary>
        [global::Android.Runtime.Register ("getCachedFile", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
        public unsafe static global::Java.IO.File GetCachedFile (global::Android.Content.Context context, string fileName)
        {
            global::System.IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                __args [1] = new JniArgumentValue (native_fileName);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCachedFile.(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same marshalling as Fetch, including the array copy-back, but the result is wrapped as a
        /// Java File.
        /// </summary>
        [global::Android.Runtime.Register ("getCachedFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[Lcom/cysaza/rlottie/network/FileExtension;)Ljava/io/File;", "")]
        public unsafe static global::Java.IO.File GetCachedFile (global::Android.Content.Context context, string url, string cacheName, global::Com.Cysaza.Rlottie.Network.FileExtension[] extensions)
        {
            global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            global::System.IntPtr native_cacheName = global::Android.Runtime.JNIEnv.NewString (cacheName);
            global::System.IntPtr native_extensions = global::Android.Runtime.JNIEnv.NewArray<global::Com.Cysaza.Rlottie.Network.FileExtension> (extensions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                __args [1] = new JniArgumentValue (native_url);
                __args [2] = new JniArgumentValue (native_cacheName);
                __args [3] = new JniArgumentValue (native_extensions);
                // The signature string is what picks this four-argument overload over the
                // two-argument one above, since both share the Java name getCachedFile.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCachedFile.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;[Lcom/cysaza/rlottie/network/FileExtension;)Ljava/io/File;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cacheName);
                if (extensions != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Com.Cysaza.Rlottie.Network.FileExtension> (native_extensions, extensions);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extensions);
                }
                GC.KeepAlive (context);
                GC.KeepAlive (extensions);
            }
        }

        /// <summary>
        /// Takes a single extension object, so only the two strings need local references; context
        /// and extension are passed by handle and kept alive in finally.
        /// </summary>
        [global::Android.Runtime.Register ("renameTempFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/cysaza/rlottie/network/FileExtension;)Ljava/io/File;", "")]
        public unsafe static global::Java.IO.File RenameTempFile (global::Android.Content.Context context, string url, string cacheName, global::Com.Cysaza.Rlottie.Network.FileExtension extension)
        {
            global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            global::System.IntPtr native_cacheName = global::Android.Runtime.JNIEnv.NewString (cacheName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                __args [1] = new JniArgumentValue (native_url);
                __args [2] = new JniArgumentValue (native_cacheName);
                __args [3] = new JniArgumentValue ((extension == null) ? IntPtr.Zero : extension.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("renameTempFile.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/cysaza/rlottie/network/FileExtension;)Ljava/io/File;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cacheName);
                GC.KeepAlive (context);
                GC.KeepAlive (extension);
            }
        }

        [global::Android.Runtime.Register ("writeTempCacheFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;Lcom/cysaza/rlottie/network/FileExtension;)Ljava/io/File;", "")]
        public unsafe static global::Java.IO.File WriteTempCacheFile (global::Android.Content.Context context, string url, string cacheName, global::System.IO.Stream stream, global::Com.Cysaza.Rlottie.Network.FileExtension extension)
        {
            global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
            global::System.IntPtr native_cacheName = global::Android.Runtime.JNIEnv.NewString (cacheName);
            // Wraps the managed Stream as a Java InputStream local reference; it is deleted in
            // finally, so Java can use it only for the duration of this call.
            global::System.IntPtr native_stream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (stream);
            try {
                // Five slots here because the stream sits between cacheName and extension in the
                // Java parameter list.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                __args [1] = new JniArgumentValue (native_url);
                __args [2] = new JniArgumentValue (native_cacheName);
                __args [3] = new JniArgumentValue (native_stream);
                __args [4] = new JniArgumentValue ((extension == null) ? IntPtr.Zero : extension.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("writeTempCacheFile.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;Lcom/cysaza/rlottie/network/FileExtension;)Ljava/io/File;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cacheName);
                // The stream adapter reference is released like the strings, while the managed
                // stream itself is kept reachable until this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stream);
                GC.KeepAlive (context);
                GC.KeepAlive (stream);
                GC.KeepAlive (extension);
            }
        }
    }
}
