// Stand-in for Java.Interop and the Java VM's JNI as the binding sees them: a thread-safe table of
// local and global references, classes found by their Java names, and members found by
// "name.signature" and called by reflection on the stand-in Java classes (see JavaHost.cs, Rlottie.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    internal static class Jvm
    {
        static readonly Dictionary<IntPtr, (object Target, bool Global)> refs = new();
        static long lastHandle;
        static readonly Dictionary<string, Type> peerTypes = new();
        static readonly HashSet<Assembly> scanned = new();
        internal static readonly ConditionalWeakTable<object, Java.Lang.Object> Peers = new();

        internal static IntPtr NewRef(object? target, bool global)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (refs)
            {
                var handle = new IntPtr(++lastHandle);
                refs[handle] = (target, global);
                return handle;
            }
        }

        internal static object? Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (refs)
                return refs.TryGetValue(handle, out var r) ? r.Target : throw new InvalidOperationException($"JNI: unknown or deleted reference 0x{handle:x}");
        }

        internal static void DeleteLocal(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (refs)
            {
                if (!refs.TryGetValue(handle, out var r) || r.Global)
                    throw new InvalidOperationException($"JNI: 0x{handle:x} is no live local reference");
                refs.Remove(handle);
            }
        }

        /// <summary>
        /// An unknown class throws InvalidOperationException here, where JNI's FindClass raises a
        /// Java NoClassDefFoundError.
        /// </summary>
        internal static Type FindClass(string name) => name switch
        {
            "java/lang/Object" => typeof(object),
            "java/lang/String" => typeof(string),
            _ => typeof(Jvm).Assembly.GetType(name.Replace('/', '.')) ?? throw new InvalidOperationException("java.lang.NoClassDefFoundError: " + name),
        };

        static string ClassName(Type c) => c == typeof(object) ? "java/lang/Object" : c == typeof(string) ? "java/lang/String" : c.FullName!.Replace('.', '/');

        /// <summary>
        /// Only void, boolean, int, float, arrays and classes are mapped. JNI also has the
        /// descriptors B, C, S, J and D for byte, char, short, long and double, which this stub
        /// would write as L class names instead.
        /// </summary>
        static string Descriptor(Type t) =>
            t == typeof(void) ? "V" : t == typeof(bool) ? "Z" : t == typeof(int) ? "I" : t == typeof(float) ? "F"
            : t.IsArray ? "[" + Descriptor(t.GetElementType()!) : "L" + ClassName(t) + ";";

        // The Java class of a managed peer type: that of the nearest type with a [Register] name.
        internal static Type ClassOf(Type peerType)
        {
            for (var t = peerType; ; t = t.BaseType!)
                if (t.GetCustomAttribute<RegisterAttribute>(false) is { } register)
                    return FindClass(register.Name);
        }

        // The most derived bound type for a Java object's class that fits the wanted type.
        internal static Type PeerTypeFor(object target, Type wanted)
        {
            for (var c = target.GetType(); c != null; c = c.BaseType)
                if (PeerType(ClassName(c)) is { } t && wanted.IsAssignableFrom(t))
                    return t;
            return wanted;
        }

        static Type? PeerType(string javaName)
        {
            lock (peerTypes)
            {
                if (!peerTypes.ContainsKey(javaName))
                    foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                        if (scanned.Add(a) && (a == typeof(Jvm).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")))
                        {
                            foreach (var t in a.GetTypes())
                                if (t.GetCustomAttribute<RegisterAttribute>(false) is { } register)
                                    peerTypes.TryAdd(register.Name, t);
                            a.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages")?.Invoke(null, null);
                        }
                return peerTypes.GetValueOrDefault(javaName) ?? TypeManager.Lookup(javaName);
            }
        }

        // Calls the member "name.signature" of a Java class; a constructor is named "<init>".
        internal static unsafe object? Call(Type javaClass, string id, object? self, JniArgumentValue* args)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            int dot = id.IndexOf('.');
            string name = id[..dot], signature = id[(dot + 1)..];
            var candidates = name == "<init>" ? javaClass.GetConstructors(all) : javaClass.GetMethods(all).Where(m => m.Name == name).Cast<MethodBase>();
            // A missing member throws InvalidOperationException here, where JNI's GetMethodID
            // raises a Java NoSuchMethodError.
            var member = candidates.FirstOrDefault(m => m.IsStatic == (self == null) && Signature(m) == signature)
                ?? throw new InvalidOperationException($"java.lang.NoSuchMethodError: {ClassName(javaClass)}.{name}{signature}");
            var parameters = member.GetParameters();
            var values = new object?[parameters.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = Descriptor(parameters[i].ParameterType)[0] switch
                {
                    'Z' => args[i].Z,
                    'I' => args[i].I,
                    'F' => args[i].F,
                    _ => Get(args[i].L),
                };
            return member.Invoke(self, BindingFlags.DoNotWrapExceptions, null, values, null);
        }

        static string Signature(MethodBase m) =>
            "(" + string.Concat(m.GetParameters().Select(p => Descriptor(p.ParameterType))) + ")" + Descriptor(m is MethodInfo method ? method.ReturnType : typeof(void));
    }

    /// <summary>
    /// Holds only boolean, int, float and reference values, where JNI's jvalue union also holds
    /// byte, char, short, long and double.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool Z;
        [FieldOffset(0)] internal int I;
        [FieldOffset(0)] internal float F;
        [FieldOffset(0)] internal IntPtr L;

        public JniArgumentValue(bool value) { this = default; Z = value; }
        public JniArgumentValue(int value) { this = default; I = value; }
        public JniArgumentValue(float value) { this = default; F = value; }
        public JniArgumentValue(IntPtr value) { this = default; L = value; }
    }

    public readonly struct JniObjectReference
    {
        internal JniObjectReference(IntPtr handle) => Handle = handle;
        public IntPtr Handle { get; }
    }

    public sealed class JniType
    {
        internal JniType(Type javaClass)
        {
            Class = javaClass;
            PeerReference = new JniObjectReference(Jvm.NewRef(javaClass, true));
        }

        internal Type Class { get; }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        readonly Lazy<JniType> peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            peerType = new Lazy<JniType>(() => new JniType(Jvm.FindClass(jniPeerTypeName)));
            ManagedPeerType = managedPeerType;
            StaticMethods = new JniStaticMethods(this);
            InstanceMethods = new JniInstanceMethods(this);
        }

        public JniType JniPeerType => peerType.Value;
        public Type ManagedPeerType { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceMethods InstanceMethods { get; }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;
            internal JniStaticMethods(JniPeerMembers members) => this.members = members;

            object? Call(string id, JniArgumentValue* args) => Jvm.Call(members.JniPeerType.Class, id, null, args);

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Call(encodedMember, parameters);
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => (bool)Call(encodedMember, parameters)!;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => (int)Call(encodedMember, parameters)!;
            public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => (float)Call(encodedMember, parameters)!;
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new(Jvm.NewRef(Call(encodedMember, parameters), false));
        }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;
            internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

            object? Call(string id, Java.Lang.Object self, JniArgumentValue* args) => Jvm.Call(members.JniPeerType.Class, id, Jvm.Get(self.Handle), args);

            // Allocates the Java object of the type's class; FinishCreateInstance runs its constructor.
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
                new(Jvm.NewRef(RuntimeHelpers.GetUninitializedObject(Jvm.ClassOf(declaringType)), false));

            public void FinishCreateInstance(string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                var target = Jvm.Get(self.Handle)!;
                Jvm.Call(target.GetType(), "<init>." + constructorSignature, target, parameters);
            }

            public int InvokeVirtualInt32Method(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) => (int)Call(encodedMember, self, parameters)!;
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) => new(Jvm.NewRef(Call(encodedMember, self, parameters), false));
        }
    }

    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages[packages[i]] = lookups[i];
        }

        // A mapping is "java/type:Managed.Type, Assembly".
        public static string? LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.FirstOrDefault(m => m.StartsWith(javaType + ":"))?[(javaType.Length + 1)..];

        internal static Type? Lookup(string javaName)
        {
            int slash = javaName.LastIndexOf('/');
            lock (packages)
                return slash > 0 && packages.TryGetValue(javaName[..slash], out var lookup) ? lookup(javaName) : null;
        }
    }
}
