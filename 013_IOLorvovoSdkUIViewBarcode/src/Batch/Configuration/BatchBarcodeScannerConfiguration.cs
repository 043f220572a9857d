/*
 * Exposes a Java batch barcode scanner configuration class to C#. Each setter puts its one
 * argument into a one-slot JNI argument array on the stack. It then calls the matching Java method
 * nonvirtually through the shared static _members table, which is keyed by "name.signature"
 * strings. String setters first turn the managed string into a JNI local reference and free it in
 * a finally block. The public constructor creates the Java object only when no handle has been set
 * yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfiguration", DoNotGenerateAcw=true)]
	public class BatchBarcodeScannerConfiguration : global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfiguration {
		/// <summary>
		/// The `new` modifier hides the base class's class_ref, so lookups through this property
		/// resolve against the batch configuration Java class rather than
		/// BarcodeScannerConfiguration.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own _members makes member lookups for this wrapper use the
			// batch class, not the base class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the runtime the Java class and managed type of
			// this binding level. The runtime uses them to tell this exact type apart from managed
			// subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected BatchBarcodeScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BatchBarcodeScannerConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side built the object and is only creating
			// its managed peer, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: StartCreateInstance allocates the Java object for GetType(), so a
			// managed subclass maps to its own Java class. SetHandle then takes over the returned
			// local reference before FinishCreateInstance runs the no-argument constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("setBarcodesCountText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetBarcodesCountText (string placeholder)
		{
			IntPtr native_placeholder = JNIEnv.NewString (placeholder);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placeholder);
				// The nonvirtual call runs this Java class's own implementation even if the
				// object's Java class overrides it. The method ID is resolved from the
				// "name.signature" key and kept in _members.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBarcodesCountText.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local reference is released even when the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_placeholder);
			}
		}

		[global::Android.Runtime.Register ("setBarcodesCountTextColor", "(I)V", "")]
		public unsafe void SetBarcodesCountTextColor (int color)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The color is passed unchanged as a 32-bit Java int, with no range check on this
			// side.
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBarcodesCountTextColor.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("setClearButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetClearButtonTitle (string clearButtonTitle)
		{
			IntPtr native_clearButtonTitle = JNIEnv.NewString (clearButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clearButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setClearButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clearButtonTitle);
			}
		}

		[global::Android.Runtime.Register ("setDetailsActionColor", "(I)V", "")]
		public unsafe void SetDetailsActionColor (int color)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsActionColor.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("setDetailsBackgroundColor", "(I)V", "")]
		public unsafe void SetDetailsBackgroundColor (int color)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsBackgroundColor.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("setDetailsPrimaryColor", "(I)V", "")]
		public unsafe void SetDetailsPrimaryColor (int color)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsPrimaryColor.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("setFetchingStateText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFetchingStateText (string text)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFetchingStateText.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		[global::Android.Runtime.Register ("setNoBarcodesTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetNoBarcodesTitle (string noBarcodesTitle)
		{
			IntPtr native_noBarcodesTitle = JNIEnv.NewString (noBarcodesTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_noBarcodesTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoBarcodesTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_noBarcodesTitle);
			}
		}

		[global::Android.Runtime.Register ("setSubmitButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetSubmitButtonTitle (string submitButtonTitle)
		{
			IntPtr native_submitButtonTitle = JNIEnv.NewString (submitButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_submitButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSubmitButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_submitButtonTitle);
			}
		}

		[global::Android.Runtime.Register ("setSuccessfulDetectionInterval", "(J)V", "")]
		public unsafe void SetSuccessfulDetectionInterval (long detectionIntervalInMs)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The C# long maps to the Java long signature "J". The value is passed as is, so zero
			// or negative intervals reach Java unchecked.
			__args [0] = new JniArgumentValue (detectionIntervalInMs);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSuccessfulDetectionInterval.(J)V", this, __args);
		}

		/// <summary>
		/// The class name string must match the Register attribute, because every "name.signature"
		/// lookup in this class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfiguration", typeof (BatchBarcodeScannerConfiguration));
	}
}
