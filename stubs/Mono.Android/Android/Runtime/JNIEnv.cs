// Stand-in for Android.Runtime.JNIEnv (Android host, not available here): raw JNI calls; there is no JVM, so they do nothing and return defaults.
using System;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) => IntPtr.Zero;

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;

        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;

        public static string GetClassNameFromInstance(IntPtr jobject) => null;

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject) { }

        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr StartCreateInstance(string jniClassName, string constructorSignature, params JValue[] constructorParameters) => IntPtr.Zero;

        public static void FinishCreateInstance(IntPtr instance, string constructorSignature, params JValue[] constructorParameters) { }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr NewString(string text) => IntPtr.Zero;

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

        public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;

        public static void CopyArray<T>(IntPtr src, T[] dest) { }

        public static void CopyArray<T>(T[] src, IntPtr dest) { }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
    }
}
