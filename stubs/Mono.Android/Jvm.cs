// Part of the Mono.Android stand-in: the in-memory Java side. Java objects and classes live here
// behind handles; methods are found by name and signature up the class chain. A managed type
// that is not a wrapper of a Java class (a listener implementor, a managed subclass) gets a Java
// class of its own whose methods call its n_ callbacks, as its Java callable wrapper does on a
// device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public class JavaObject
    {
        public JavaClass Class { get; internal set; }
        /// <summary>
        /// Each object keeps one handle for its whole life and handles are never released, so equal
        /// handles always mean the same object; JNI references on a device differ per reference,
        /// and code there compares them with IsSameObject.
        /// </summary>
        public IntPtr Handle { get; internal set; }
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
        internal object Peer;

        public object this[string field]
        {
            get { object value; return Fields.TryGetValue(field, out value) ? value : null; }
            set { Fields[field] = value; }
        }
    }

    /// <summary>
    /// A Java method: gets the object (null for a static one) and the arguments (bool, int,
    /// long, or JavaObject for an object, null for Java's null).
    /// </summary>
    public delegate object JavaMethod(JavaObject self, object[] args);

    public class JavaClass : JavaObject
    {
        public string Name { get; }
        public JavaClass Super { get; }
        public List<JavaClass> Interfaces { get; } = new List<JavaClass>();
        internal readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod>();

        public JavaClass(string name, JavaClass super)
        {
            Name = name;
            Super = super;
        }

        public JavaClass Method(string name, string signature, JavaMethod body)
        {
            Methods[name + signature] = body;
            return this;
        }

        public JavaClass Implements(params string[] interfaces)
        {
            Interfaces.AddRange(interfaces.Select(Jvm.Class));
            return this;
        }

        /// <summary>
        /// Walks only the superclass chain, not interfaces, so a default method that a class takes
        /// from an interface is not found here, while JNI's GetMethodID finds it.
        /// </summary>
        public JavaMethod Find(string name, string signature)
        {
            JavaMethod method;
            for (var c = this; c != null; c = c.Super)
                if (c.Methods.TryGetValue(name + signature, out method))
                    return method;
            return null;
        }

        public bool IsAssignableTo(JavaClass other)
        {
            for (var c = this; c != null; c = c.Super)
                if (c == other || c.Interfaces.Any(i => i.IsAssignableTo(other)))
                    return true;
            return false;
        }
    }

    internal class MethodRef
    {
        public JavaClass Class;
        public string Name;
        public string Signature;
        public bool IsStatic;
    }

    public static class Jvm
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, JavaObject> handles = new Dictionary<IntPtr, JavaObject>();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<IntPtr, MethodRef> ids = new Dictionary<IntPtr, MethodRef>();
        static long next = 0x1000;
        static bool registered;
        static Dictionary<string, Type> platformTypes;

        static Jvm()
        {
            Define("java/lang/Object", null).Method("<init>", "()V", (self, args) => null);
            JavaLibrary.Load();
        }

        static IntPtr NewHandle() => (IntPtr)System.Threading.Interlocked.Add(ref next, 8);

        /// <summary>
        /// Defines a Java class; the super class must be defined already.
        /// </summary>
        public static JavaClass Define(string name, string super, params string[] interfaces)
        {
            lock (gate)
            {
                var c = new JavaClass(name, super == null ? null : classes[super]) { Handle = NewHandle() };
                c.Class = c;
                c.Implements(interfaces);
                classes[name] = c;
                handles[c.Handle] = c;
                return c;
            }
        }

        public static JavaClass Class(string name)
        {
            lock (gate)
            {
                JavaClass c;
                if (classes.TryGetValue(name, out c))
                    return c;
            }
            var managed = ManagedTypeOfAcw(name);
            if (managed != null)
                return AcwClass(managed);
            // A missing class throws a managed InvalidOperationException that carries the Java
            // error's name, where JNI's FindClass raises a NoClassDefFoundError on the Java side.
            throw new InvalidOperationException("java.lang.NoClassDefFoundError: " + name);
        }

        public static JavaObject New(string className)
        {
            return Register(new JavaObject { Class = Class(className) });
        }

        static JavaObject Register(JavaObject o)
        {
            lock (gate)
            {
                o.Handle = NewHandle();
                handles[o.Handle] = o;
                return o;
            }
        }

        public static JavaObject Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                JavaObject o;
                if (!handles.TryGetValue(handle, out o))
                    throw new InvalidOperationException("JNI ERROR: invalid handle 0x" + handle.ToString("x"));
                return o;
            }
        }

        public static IntPtr HandleOf(JavaObject o) => o == null ? IntPtr.Zero : o.Handle;

        /// <summary>
        /// A null signature skips the existence check, and isStatic is only recorded: static and
        /// instance lookups search the same table, while JNI's GetStaticMethodID and GetMethodID
        /// find static and instance methods separately.
        /// </summary>
        internal static IntPtr MethodId(IntPtr klass, string name, string signature, bool isStatic)
        {
            var c = (JavaClass)Get(klass);
            if (signature != null && c.Find(name, signature) == null)
                throw new InvalidOperationException("java.lang.NoSuchMethodError: " + c.Name + "." + name + signature);
            lock (gate)
            {
                var id = NewHandle();
                ids[id] = new MethodRef { Class = c, Name = name, Signature = signature, IsStatic = isStatic };
                return id;
            }
        }

        internal static MethodRef Method(IntPtr id)
        {
            lock (gate)
                return ids[id];
        }

        /// <summary>
        /// Calls a method on an object: virtually from the object's class, or from the given
        /// class for a non-virtual call.
        /// </summary>
        public static object Invoke(JavaObject self, JavaClass from, string name, string signature, object[] args)
        {
            var method = (from ?? self.Class).Find(name, signature);
            if (method == null)
                throw new InvalidOperationException("java.lang.AbstractMethodError: " + (from ?? self.Class).Name + "." + name + signature);
            return method(self, args);
        }

        /// <summary>
        /// Calls a Java method of an object by name and signature, as Java code of the SDK does.
        /// </summary>
        public static object Call(JavaObject self, string name, string signature, params object[] args)
        {
            return Invoke(self, null, name, signature, args);
        }

        internal static object[] Arguments(string signature, Func<int, long> value)
        {
            var types = ParameterTypes(signature);
            var args = new object[types.Count];
            for (var i = 0; i < args.Length; i++)
                args[i] = FromJni(types[i], value(i));
            return args;
        }

        internal static List<string> ParameterTypes(string signature)
        {
            var types = new List<string>();
            var i = 1;
            while (signature[i] != ')')
            {
                var start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                types.Add(signature.Substring(start, i - start));
            }
            return types;
        }

        /// <summary>
        /// Only boolean, int and long are read as values; byte, char, short, float and double
        /// arguments fall to the default case and are looked up as object handles, while JNI passes
        /// them as values.
        /// </summary>
        static object FromJni(string type, long value)
        {
            switch (type)
            {
                case "Z": return value != 0;
                case "I": return (int)value;
                case "J": return value;
                default: return Get((IntPtr)value);
            }
        }

        // ---- managed peers

        internal static void SetPeer(IntPtr handle, object peer)
        {
            Get(handle).Peer = peer;
        }

        internal static object Peer(IntPtr handle) => Get(handle)?.Peer;

        /// <summary>
        /// Runs each binding's __TypeRegistrations.RegisterPackages() once, as the runtime does at
        /// start.
        /// </summary>
        internal static void EnsureRegistrations()
        {
            lock (gate)
            {
                if (registered)
                    return;
                registered = true;
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
        }

        /// <summary>
        /// A class of this assembly that wraps the Java platform class of that name.
        /// </summary>
        internal static Type PlatformType(string javaType)
        {
            lock (gate)
                platformTypes = platformTypes ?? typeof(Jvm).Assembly.GetTypes()
                    .Select(t => new { t, r = t.GetCustomAttribute<RegisterAttribute>(false) })
                    .Where(x => x.r != null && x.r.DoNotGenerateAcw && !x.t.Name.EndsWith("Invoker"))
                    .ToDictionary(x => x.r.Name, x => x.t);
            Type type;
            return platformTypes.TryGetValue(javaType, out type) ? type : null;
        }

        // ---- Java classes of managed types

        static Type ManagedTypeOfAcw(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => { var r = t.GetCustomAttribute<RegisterAttribute>(false); return r != null && !r.DoNotGenerateAcw && r.Name == name; });
        }

        static string AcwName(Type type)
        {
            var r = type.GetCustomAttribute<RegisterAttribute>(false);
            // The generated package is the literal "md5/" followed by the namespace path, with no
            // hash in it as in Xamarin.Android's md5 naming.
            return r != null && !r.DoNotGenerateAcw ? r.Name : "md5/" + type.FullName.Replace('.', '/').Replace('+', '_');
        }

        static bool IsWrapper(Type type)
        {
            var r = type.GetCustomAttribute<RegisterAttribute>(false);
            return r != null && r.DoNotGenerateAcw;
        }

        /// <summary>
        /// The Java class of a managed type: a wrapper's own class, or for another type a new class
        /// below its nearest wrapper base, holding a method for each member that the type
        /// overrides or implements, which calls the member's n_ callback.
        /// </summary>
        public static JavaClass AcwClass(Type type)
        {
            if (IsWrapper(type))
                return Class(type.GetCustomAttribute<RegisterAttribute>(false).Name);
            var name = AcwName(type);
            lock (gate)
            {
                JavaClass existing;
                if (classes.TryGetValue(name, out existing))
                    return existing;
            }
            var wrapper = type.BaseType;
            while (wrapper != typeof(Java.Lang.Object) && !IsWrapper(wrapper))
                wrapper = wrapper.BaseType;
            var super = wrapper == typeof(Java.Lang.Object) ? Class("java/lang/Object") : AcwClass(wrapper);
            var c = Define(name, super.Name, type.GetInterfaces().Select(i => i.GetCustomAttribute<RegisterAttribute>(false)).Where(r => r != null).Select(r => r.Name).ToArray());
            for (var t = type; t != wrapper; t = t.BaseType)
                foreach (var method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var register = Registered(method);
                    if (register != null && !c.Methods.ContainsKey(register.Value.Attribute.Name + register.Value.Attribute.Signature))
                        c.Method(register.Value.Attribute.Name, register.Value.Attribute.Signature, Callback(register.Value.Attribute, register.Value.Declarer));
                }
            return c;
        }

        /// <summary>
        /// The Register attribute that binds a managed method to Java: on the method that it
        /// overrides, or on the interface member that it implements.
        /// </summary>
        static (RegisterAttribute Attribute, Type Declarer)? Registered(MethodInfo method)
        {
            if (method.GetBaseDefinition() != method)
            {
                for (var m = method; ; m = m.DeclaringType.BaseType.GetMethod(m.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, m.GetParameters().Select(p => p.ParameterType).ToArray(), null))
                {
                    if (m == null)
                        break;
                    var r = m.GetCustomAttribute<RegisterAttribute>(false) ?? Accessor(m);
                    if (r != null && r.Connector != null && IsWrapper(m.DeclaringType))
                        return (r, m.DeclaringType);
                    if (m == method.GetBaseDefinition())
                        break;
                }
            }
            foreach (var face in method.DeclaringType.GetInterfaces())
            {
                if (face.GetCustomAttribute<RegisterAttribute>(false) == null)
                    continue;
                var map = method.DeclaringType.GetInterfaceMap(face);
                var index = Array.IndexOf(map.TargetMethods, method);
                if (index >= 0)
                {
                    var r = map.InterfaceMethods[index].GetCustomAttribute<RegisterAttribute>(false) ?? Accessor(map.InterfaceMethods[index]);
                    if (r != null && r.Connector != null)
                        return (r, face);
                }
            }
            return null;
        }

        static RegisterAttribute Accessor(MethodInfo accessor)
        {
            var property = accessor.DeclaringType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .FirstOrDefault(p => p.GetMethod == accessor || p.SetMethod == accessor);
            return property == null ? null : (property.GetMethod == accessor ? property.GetMethod : property.SetMethod).GetCustomAttribute<RegisterAttribute>(false);
        }

        /// <summary>
        /// A Java method that calls the n_ callback which the connector's handler gives.
        /// </summary>
        static JavaMethod Callback(RegisterAttribute register, Type declarer)
        {
            var parts = register.Connector.Split(new[] { ':' }, 2);
            var type = parts.Length > 1 ? Type.GetType(parts[1].Trim().Replace('/', '+'), true) : declarer;
            Delegate callback = null;
            return (self, args) =>
            {
                callback = callback ?? (Delegate)type.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                var parameters = callback.Method.GetParameters();
                var values = new object[parameters.Length];
                // The JNIEnv argument is always zero here; on a device an n_ callback receives the
                // calling thread's JNIEnv pointer.
                values[0] = IntPtr.Zero;
                values[1] = self.Handle;
                for (var i = 0; i < args.Length; i++)
                    values[i + 2] = args[i] is JavaObject || (args[i] == null && parameters[i + 2].ParameterType == typeof(IntPtr)) ? (object)HandleOf((JavaObject)args[i]) : args[i];
                var result = callback.DynamicInvoke(values);
                return result is IntPtr ? Get((IntPtr)result) : result;
            };
        }
    }
}
