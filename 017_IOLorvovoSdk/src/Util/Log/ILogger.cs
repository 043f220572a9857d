/*
 * Binds a Java logging interface for calling from C# and for implementing there. The four level
 * methods share the signature (String,String)V, taking a tag and a message marshalled to
 * java.lang.String. LogException takes a Java throwable, and LogMethod takes no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Util.Log {
	[Register("io/lorvovo/sdk/util/log/Logger", "", "IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker")]
	public interface ILogger : IJavaObject, IDisposable, IJavaPeerable {
		[Register("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base")]
		void D(string tag, string message);

		[Register("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base")]
		void E(string tag, string message);

		[Register("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base")]
		void I(string tag, string message);

		/// <summary>
		/// The parameter is Java.Lang.Throwable, not System.Exception, so wrap a managed exception
		/// first, for example with Java.Lang.Throwable.FromException.
		/// </summary>
		[Register("logException", "(Ljava/lang/Throwable;)V", "GetLogException_Ljava_lang_Throwable_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base")]
		void LogException(Java.Lang.Throwable e);

		[Register("logMethod", "()V", "GetLogMethodHandler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base")]
		void LogMethod();

		[Register("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Util.Log.ILoggerInvoker, Lorvovo.SDK.Base")]
		void W(string tag, string message);
	}
}
