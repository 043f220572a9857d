/*
 * Binds an abstract Java scanner activity, derived from BaseBarcodeScannerActivity, for use from
 * C#. FinishWithResult and NewBarcodeProcessed call their Java methods nonvirtually.
 * RequestCameraPermission is overridable: the handler named in its Register attribute links Java's
 * requestCameraPermission to n_RequestCameraPermission, which forwards to the managed override.
 * The internal invoker subclass gives the runtime a concrete type for wrapping Java instances of
 * this abstract class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='InternalBatchBarcodeScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", DoNotGenerateAcw=true)]
	public abstract class InternalBatchBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity {
		/// <summary>
		/// Hides the base activity's class_ref so lookups here use this activity's Java class.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java activity object; transfer says whether its reference is taken
		/// over.
		/// </summary>
		protected InternalBatchBarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InternalBatchBarcodeScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already built the object and only needs its
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The handle must be set before FinishCreateInstance runs the no-argument constructor
			// on the new object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("finishWithResult", "(Ljava/util/List;)V", "")]
		public unsafe void FinishWithResult (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> barcodes)
		{
			// Converts the managed list into a local JNI reference to a java.util.List for the
			// call.
			IntPtr native_barcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (barcodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("finishWithResult.(Ljava/util/List;)V", this, __args);
			} finally {
				// The local reference is freed even if the Java call throws. GC.KeepAlive keeps
				// barcodes reachable until the call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodes);
				GC.KeepAlive (barcodes);
			}
		}

		[global::Android.Runtime.Register ("newBarcodeProcessed", "()V", "")]
		public unsafe void NewBarcodeProcessed ()
		{
			// With no parameters, null is passed instead of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("newBarcodeProcessed.()V", this, null);
		}

		static Delegate cb_requestCameraPermission;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_RequestCameraPermission once and caches it. The Register
		/// attribute below names this method as its handler.
		/// </summary>
		static Delegate GetRequestCameraPermissionHandler ()
		{
			if (cb_requestCameraPermission == null)
				cb_requestCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestCameraPermission);
			return cb_requestCameraPermission;
		}

		/// <summary>
		/// Looks up the managed activity for the Java object without taking its reference, then
		/// calls its RequestCameraPermission, which may be a managed override.
		/// </summary>
		static void n_RequestCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.InternalBatchBarcodeScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.InternalBatchBarcodeScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestCameraPermission ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "GetRequestCameraPermissionHandler")]
		public override unsafe void RequestCameraPermission ()
		{
			// Unlike the other calls here, this one is virtual, so an override in the Java class
			// is honored.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("requestCameraPermission.()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", typeof (InternalBatchBarcodeScannerActivity));
	}

	/// <summary>
	/// Gives the runtime a concrete, non-abstract type for wrapping a Java instance that has no
	/// closer managed class. It registers the same Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", DoNotGenerateAcw=true)]
	internal class InternalBatchBarcodeScannerActivityInvoker : global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.InternalBatchBarcodeScannerActivity {

		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object.
		/// </summary>
		public InternalBatchBarcodeScannerActivityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Its own _members, typed to the invoker, makes ThresholdType report the invoker rather
		/// than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", typeof (InternalBatchBarcodeScannerActivityInvoker));
	}
}
