// Part of the Mono.Android stand-in: Java.Lang.Object and Enum, the managed peers of Java
// objects, and Java.Interop.EventHelper.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
            // A wrapper type makes an object of its Java class; another managed type, one of the
            // Java class made for it.
            var type = GetType();
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            SetHandle(register != null && register.DoNotGenerateAcw
                ? JNIEnv.StartCreateInstance(JNIEnv.FindClass(register.Name), IntPtr.Zero)
                : JNIEnv.StartCreateInstance(type, "()V"), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, "()V");
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");

        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>
        /// Makes this object the managed peer of the Java object.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                Jvm.SetPeer(value, this);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// The managed peer of a Java object, or a new wrapper of the managed type that its class
        /// is registered under; an interface is wrapped by the invoker that its Register attribute
        /// names.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, typeof(T));
        }

        internal static IJavaObject GetObject(IntPtr handle, Type target)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = Jvm.Peer(handle) as IJavaObject;
            if (peer != null && target.IsInstanceOfType(peer))
                return peer;
            Type type = null;
            for (var c = Jvm.Get(handle).Class; c != null && type == null; c = c.Super)
            {
                var registered = TypeManager.GetJavaToManagedType(c.Name);
                if (registered != null && target.IsAssignableFrom(registered))
                    type = registered;
            }
            type = type ?? target;
            if (type.IsInterface)
                type = type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>(false).Connector.Replace('/', '+'), true);
            else if (type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker", true);
            return (IJavaObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        // Java's boxed values, as Mono.Android converts them.
        public static implicit operator Object(bool value) => new Object(Jvm.HandleOf(JavaLibrary.Box(value)), JniHandleOwnership.TransferLocalRef);

        public static implicit operator Object(long value) => new Object(Jvm.HandleOf(JavaLibrary.Box(value)), JniHandleOwnership.TransferLocalRef);

        public static implicit operator Object(string value) => new Object(Jvm.HandleOf(JavaLibrary.Box(value)), JniHandleOwnership.TransferLocalRef);

        public override string ToString()
        {
            var self = Jvm.Get(Handle);
            var toString = self.Class.Find("toString", "()Ljava/lang/String;");
            return toString != null ? (string)((JavaObject)toString(self, new object[0]))["value"] : self["value"]?.ToString() ?? self.Class.Name.Replace('/', '.');
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override string ToString() => (string)Jvm.Get(Handle)["name"];
    }
}

namespace Java.Interop
{
    public static class EventHelper
    {
        /// <summary>
        /// The first handler makes the implementor and hands it to the Java listener setter; the
        /// later ones are added to it.
        /// </summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        /// <summary>
        /// Takes the handler off the implementor; once it holds none, the Java listener is removed.
        /// </summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
