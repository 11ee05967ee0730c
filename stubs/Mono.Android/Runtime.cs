// Stand-in for Mono.Android's runtime (Android.Runtime), which is not served here: the members
// that the ElnoNix binding calls, over an in-memory Java side (Jvm.cs). JNI calls reach Java
// classes by class name, method name and signature.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// One JNI argument: a boolean, number or object handle.
    /// </summary>
    public struct JValue
    {
        internal long Value;

        public JValue(bool value) { Value = value ? 1 : 0; }
        public JValue(int value) { Value = value; }
        public JValue(long value) { Value = value; }
        public JValue(IntPtr value) { Value = (long)value; }
        public JValue(IJavaObject value) { Value = value == null ? 0 : (long)value.Handle; }
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>
    /// The Java packages of each binding, with the lookups that give the managed type of a Java
    /// class name.
    /// </summary>
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (var i = 0; i < packages.Length; i++)
                TypeManager.packages[packages[i]] = lookups[i];
        }

        /// <summary>
        /// The managed name that the "javaName:managedName" entries give a Java class, with '/'
        /// between nested types made '+', or null when no entry names it.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var entry = mappings.FirstOrDefault(m => m.StartsWith(javaType + ":", StringComparison.Ordinal));
            return entry == null ? null : entry.Substring(javaType.Length + 1).Replace('/', '+');
        }

        /// <summary>
        /// The managed type of a Java class: through its package's registered lookup, or for the
        /// platform's own classes, the type of this assembly that names it.
        /// </summary>
        public static Type GetJavaToManagedType(string javaType)
        {
            Jvm.EnsureRegistrations();
            var slash = javaType.LastIndexOf('/');
            Converter<string, Type> lookup;
            if (slash > 0 && packages.TryGetValue(javaType.Substring(0, slash), out lookup))
                return lookup(javaType);
            return Jvm.PlatformType(javaType);
        }
    }
}
