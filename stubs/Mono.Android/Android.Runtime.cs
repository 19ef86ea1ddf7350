// Stand-in for Mono.Android's Android.Runtime: the JNI helpers, attribute and peer members that the
// binding's generated code calls, over the reference table in Java.Interop.cs.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>
    /// Mono.Android's enum also has TransferGlobalRef, which this stub lacks.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;
        /// <summary>
        /// The signature and connector are dropped here; Mono.Android's attribute keeps them as its
        /// Signature and Connector properties.
        /// </summary>
        public RegisterAttribute(string name, string signature, string connector) : this(name) { }

        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string? text) => Jvm.NewRef(text, false);

        public static string? GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string?)Jvm.Get(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Jvm.DeleteLocal(value);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => Jvm.DeleteLocal(handle);

        public static IntPtr NewArray<T>(T[]? array) where T : Java.Lang.Object
        {
            if (array == null)
                return IntPtr.Zero;
            var result = Array.CreateInstance(Jvm.ClassOf(typeof(T)), array.Length);
            for (int i = 0; i < array.Length; i++)
                result.SetValue(Jvm.Get(array[i]?.Handle ?? IntPtr.Zero), i);
            return Jvm.NewRef(result, false);
        }

        public static void CopyArray<T>(IntPtr source, T[] destination) where T : Java.Lang.Object
        {
            var array = (Array)Jvm.Get(source)!;
            for (int i = 0; i < destination.Length; i++)
                destination[i] = Java.Lang.Object.GetObject<T>(Jvm.NewRef(array.GetValue(i), false), JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream? stream) => Jvm.NewRef(stream == null ? null : new java.io.InputStream(stream), false);
    }

    public static class JNINativeWrapper
    {
        // The real wrapper catches managed exceptions for the Java caller; no Java frames call
        // back into managed code here, so the delegate is used as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
