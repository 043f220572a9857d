/*
 * Lets C# code call a Java object that implements IBatchBarcodeListView. The constructor checks
 * that the handle really implements that interface. It then keeps a global reference to the
 * object's actual Java class, and SetListener and UpdateState look up their method IDs on that
 * class lazily before calling through virtual JNI dispatch. The static n_ methods handle the
 * opposite direction: they turn raw handles from Java into managed objects and forward to the
 * managed implementation. Dispose releases the stored class reference.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", DoNotGenerateAcw=true)]
	internal class IBatchBarcodeListViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView {

		/// <summary>
		/// This is the interface class itself, used only by Validate. The per-instance class_ref
		/// instead holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed IBatchBarcodeListView for a raw handle. transfer decides whether the
		/// reference is taken over.
		/// </summary>
		public static IBatchBarcodeListView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatchBarcodeListView> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a wrong-typed handle throws
			// before any wrapper exists. The message names the object's actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.lorvovo.sdk.ui.view.barcode.batch.IBatchBarcodeListView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it means a second Dispose does not delete the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A global reference owned by this invoker; it is created in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		public IBatchBarcodeListViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid briefly. It is promoted
			// to a global reference so later method-ID lookups can use it, and the local copy is
			// dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate around n_SetListener once, on first request, and returns
		/// the cached instance afterwards.
		/// </summary>
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer because the JNI caller still owns those
		/// references. The call is then forwarded to the managed SetListener.
		/// </summary>
		static void n_SetListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_;
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener listener)
		{
			// A zero ID means not yet looked up. The ID is fetched once per invoker from the
			// concrete class_ref and cached in this instance field.
			if (id_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a null Java reference (IntPtr.Zero).
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation of
			// setListener runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_Listener_, __args);
		}

		static Delegate cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		/// <summary>
		/// Mirrors n_SetListener. newState is an arbitrary Java object, so it is wrapped as a plain
		/// Java.Lang.Object.
		/// </summary>
		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (newState);
		}
#pragma warning restore 0169

		IntPtr id_updateState_Ljava_lang_Object_;
		public unsafe void UpdateState (global::Java.Lang.Object newState)
		{
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// As in SetListener, a null state is sent as a null Java reference.
			__args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Keyed by the interface name; java_class_ref reads its class handle from here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", typeof (IBatchBarcodeListViewInvoker));
	}
}
