// Part of the Mono.Android stand-in: JNIEnv, the binding's door to the Java side (Jvm.cs).
// Local and global references are the object's one handle here, so deleting one frees nothing.
using System;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) => Jvm.Class(classname).Handle;

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Jvm.MethodId(kls, name, signature, false);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => Jvm.MethodId(kls, name, signature, true);

        /// <summary>
        /// The signature is dropped here, so a field is found by name alone. JNI's GetStaticFieldID
        /// matches both name and signature, and throws NoSuchFieldError when either differs.
        /// </summary>
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => Jvm.MethodId(kls, name, null, true);

        public static IntPtr GetStaticObjectField(IntPtr kls, IntPtr fieldID) => Jvm.HandleOf((JavaObject)Jvm.Get(kls)[Jvm.Method(fieldID).Name]);

        static object Call(IntPtr self, IntPtr kls, IntPtr id, Func<int, long> arg)
        {
            var method = Jvm.Method(id);
            var args = Jvm.Arguments(method.Signature, arg);
            if (method.IsStatic)
                return method.Class.Find(method.Name, method.Signature)(null, args);
            return Jvm.Invoke(Jvm.Get(self), kls == IntPtr.Zero ? null : (JavaClass)Jvm.Get(kls), method.Name, method.Signature, args);
        }

        static Func<int, long> Args(JValue[] args) => i => args[i].Value;

        static Func<int, long> Args(JValue* args) => i => args[i].Value;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => (bool)Call(jobject, IntPtr.Zero, jmethod, Args(args));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* args) => (bool)Call(jobject, IntPtr.Zero, jmethod, Args(args));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool)Call(jobject, jclass, jmethod, Args(args));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (bool)Call(jobject, jclass, jmethod, Args(args));

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => (long)Call(jobject, IntPtr.Zero, jmethod, Args(args));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (long)Call(jobject, jclass, jmethod, Args(args));

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => Jvm.HandleOf((JavaObject)Call(jobject, IntPtr.Zero, jmethod, Args(args)));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* args) => Jvm.HandleOf((JavaObject)Call(jobject, IntPtr.Zero, jmethod, Args(args)));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => Jvm.HandleOf((JavaObject)Call(jobject, jclass, jmethod, Args(args)));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => Jvm.HandleOf((JavaObject)Call(jobject, jclass, jmethod, Args(args)));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => Jvm.HandleOf((JavaObject)Call(IntPtr.Zero, jclass, jmethod, Args(args)));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* args) => Jvm.HandleOf((JavaObject)Call(IntPtr.Zero, jclass, jmethod, Args(args)));

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => Call(jobject, IntPtr.Zero, jmethod, Args(args));
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* args) => Call(jobject, IntPtr.Zero, jmethod, Args(args));
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => Call(jobject, jclass, jmethod, Args(args));
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => Call(jobject, jclass, jmethod, Args(args));
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => Call(IntPtr.Zero, jclass, jmethod, Args(args));
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* args) => Call(IntPtr.Zero, jclass, jmethod, Args(args));

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject) { }

        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr GetObjectClass(IntPtr jobject) => Jvm.Get(jobject).Class.Handle;

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => Jvm.Get(obj).Class.IsAssignableTo((JavaClass)Jvm.Get(clazz));

        public static string GetClassNameFromInstance(IntPtr jobject) => Jvm.Get(jobject).Class.Name.Replace('/', '.');

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => (string)Jvm.Get(value)?["value"];

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : Jvm.HandleOf(JavaLibrary.Box(text));

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        // Objects are made in two steps: a new object of the class, then its constructor.

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => Jvm.HandleOf(Jvm.New(((JavaClass)Jvm.Get(jclass)).Name));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => StartCreateInstance(jclass, constructorId);
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => Jvm.HandleOf(Jvm.New(Jvm.AcwClass(type).Name));
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => StartCreateInstance(type, jniCtorSignature);
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => Jvm.HandleOf(Jvm.New(jniClassName));

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => Construct(instance, Jvm.Method(constructorId).Signature, Args(constructorParameters));
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Construct(instance, Jvm.Method(constructorId).Signature, Args(constructorParameters));
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) => Construct(instance, jniCtorSignature, Args(constructorParameters));
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => Construct(instance, jniCtorSignature, Args(constructorParameters));

        static void Construct(IntPtr instance, string signature, Func<int, long> arg)
        {
            var self = Jvm.Get(instance);
            var constructor = self.Class.Find("<init>", signature);
            if (constructor != null)
                constructor(self, Jvm.Arguments(signature, arg));
            else if (signature != "()V")
                throw new InvalidOperationException("java.lang.NoSuchMethodError: " + self.Class.Name + ".<init>" + signature);
        }

        /// <summary>
        /// The elements of a Java array, each wrapped in its managed type.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var elements = (JavaObject[])Jvm.Get(array_ptr)["elements"];
            var result = Array.CreateInstance(element_type, elements.Length);
            for (var i = 0; i < elements.Length; i++)
                result.SetValue(Java.Lang.Object.GetObject(Jvm.HandleOf(elements[i]), element_type), i);
            return result;
        }
    }
}
