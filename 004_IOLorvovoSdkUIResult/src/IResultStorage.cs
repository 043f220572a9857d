/*
 * Binds a generic Java interface so managed code can use a Java store of results keyed by a string
 * id: put, get, remove one, or clear all. Each member's Register attribute gives the Java method
 * name, its JNI signature and the handler that connects it to the invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Result {
    /// <summary>
    /// Names the invoker type used to wrap Java objects implementing this interface.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/result/ResultStorage", "", "IO.Lorvovo.Sdk.UI.Result.IResultStorageInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
    public interface IResultStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        [global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:IO.Lorvovo.Sdk.UI.Result.IResultStorageInvoker, Lorvovo.SDK.Common")]
        void Clear ();

        // The JNI signature returns java.lang.Object because the Java type parameter T is erased,
        // so callers must cast the result.
        [global::Android.Runtime.Register ("getResult", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetResult_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.UI.Result.IResultStorageInvoker, Lorvovo.SDK.Common")]
        unsafe global::Java.Lang.Object GetResult (string resultId);

        [global::Android.Runtime.Register ("putResult", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPutResult_Ljava_lang_String_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.UI.Result.IResultStorageInvoker, Lorvovo.SDK.Common")]
        unsafe void PutResult (string resultId, global::Java.Lang.Object result);

        [global::Android.Runtime.Register ("removeResult", "(Ljava/lang/String;)V", "GetRemoveResult_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.UI.Result.IResultStorageInvoker, Lorvovo.SDK.Common")]
        void RemoveResult (string resultId);

    }
}
