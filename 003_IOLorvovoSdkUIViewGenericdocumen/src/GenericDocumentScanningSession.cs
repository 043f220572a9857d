/*
 * Wraps a Java scanning-session object so that managed code can drive it. Every member sends its
 * call through the shared _members table to the Java method named in its Register attribute, then
 * converts any returned handle back into a managed wrapper. The Push methods send values in: a
 * recognition result, a ready flag and a paused flag. The Observe methods return Observable
 * streams, and AllDocuments returns a set of documents. The constructor must bind a Java instance
 * to Handle before any other member is used, because each call runs on that instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no separate Java
	/// wrapper class is generated, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentScanningSession", DoNotGenerateAcw=true)]
	public sealed class GenericDocumentScanningSession : global::Java.Lang.Object {
		/// <summary>
		/// These three constants carry the values of the Java static fields named in their Register
		/// attributes. Because they are C# const, each value is compiled into callers' code, so a
		/// change here only reaches callers once they are rebuilt.
		/// </summary>
		[Register ("HIGH_CONFIDENCE_VALUE")]
		public const double HighConfidenceValue = 0.9;

		[Register ("MODERATE_CONFIDENCE_VALUE")]
		public const double ModerateConfidenceValue = 0.5;

		[Register ("ZERO_CONFIDENCE_VALUE")]
		public const double ZeroConfidenceValue = 0d;

		/// <summary>
		/// Shared lookup table for the Java class. It caches the class reference and the
		/// constructor and method IDs used by every member below, each resolved from the JNI name
		/// and signature string that member passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentScanningSession", typeof (GenericDocumentScanningSession));

		/// <summary>
		/// Handle of the Java class reference held by _members. It is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and a managed wrapper is made around it. The
		/// transfer value says whether this wrapper takes over the given JNI reference.
		/// </summary>
		internal GenericDocumentScanningSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;)V", "")]
		public unsafe GenericDocumentScanningSession (global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer? genericDocumentRecognizer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is non-zero here only when a Java peer
			// is already bound to this object. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack. A null recognizer is passed to Java as a
				// null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((genericDocumentRecognizer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) genericDocumentRecognizer).Handle);
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper and takes over the local reference. Only then does FinishCreateInstance
				// run the Java constructor with the argument, so Handle is already set while that
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;)V", this, __args);
			} finally {
				// Keeps the recognizer wrapper from being collected until the Java call returns,
				// even when the call throws. Its handle therefore stays valid for the whole call.
				global::System.GC.KeepAlive (genericDocumentRecognizer);
			}
		}

		/// <summary>
		/// Calls getAllDocuments and wraps the returned java.util.Set as a JavaSet of
		/// GenericDocument. TransferLocalRef hands ownership of the returned local reference to
		/// that wrapper. Each read makes a fresh JNI call and a fresh wrapper.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Genericdocument.Entity.GenericDocument> AllDocuments {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='getAllDocuments' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllDocuments", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getAllDocuments.()Ljava/util/Set;";

				// Nonvirtual calls run the method as declared on this Java class, without virtual
				// dispatch. The managed class is sealed, so no managed override exists that
				// dispatch could reach.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Genericdocument.Entity.GenericDocument>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";

			// Clear takes no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='observeDocumentRecognitionResults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("observeDocumentRecognitionResults", "()Lio/reactivex/Observable;", "")]
		public unsafe global::ReactiveX.Observable ObserveDocumentRecognitionResults ()
		{
			const string __id = "observeDocumentRecognitionResults.()Lio/reactivex/Observable;";

			// The Observable comes back untyped because this signature fixes no element type.
			// Subscribers must cast the items themselves.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='observeScanReadyState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("observeScanReadyState", "()Lio/reactivex/Observable;", "")]
		public unsafe global::ReactiveX.Observable ObserveScanReadyState ()
		{
			const string __id = "observeScanReadyState.()Lio/reactivex/Observable;";

			// Same untyped Observable return as ObserveDocumentRecognitionResults, here from
			// observeScanReadyState.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='observeScanningPausedState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("observeScanningPausedState", "()Lio/reactivex/Observable;", "")]
		public unsafe global::ReactiveX.Observable ObserveScanningPausedState ()
		{
			const string __id = "observeScanningPausedState.()Lio/reactivex/Observable;";

			// Same pattern as the other Observe methods, here for observeScanningPausedState.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='pushNewDocumentRecognitionResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.genericdocument.GenericDocumentRecognitionResult']]"
		[global::Android.Runtime.Register ("pushNewDocumentRecognitionResult", "(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult;)V", "")]
		public unsafe void PushNewDocumentRecognitionResult (global::IO.Lorvovo.Sdk.Genericdocument.GenericDocumentRecognitionResult? result)
		{
			const string __id = "pushNewDocumentRecognitionResult.(Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds result alive until the Java call has finished using its handle.
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='pushScanReadyState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("pushScanReadyState", "(Z)V", "")]
		public unsafe void PushScanReadyState (bool ready)
		{
			const string __id = "pushScanReadyState.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool goes in as a JNI boolean, matching the (Z)V signature. No managed object
			// handle is passed, so no KeepAlive is needed.
			__args [0] = new JniArgumentValue (ready);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentScanningSession']/method[@name='pushScanningPausedState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("pushScanningPausedState", "(Z)V", "")]
		public unsafe void PushScanningPausedState (bool opened)
		{
			const string __id = "pushScanningPausedState.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same one-boolean pattern as PushScanReadyState, sent to pushScanningPausedState.
			__args [0] = new JniArgumentValue (opened);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
