/*
 * Connects a Java listener interface for a batch barcode list view with .NET, in both directions.
 * The invoker wraps a Java object that implements the listener. Each managed call looks up the
 * Java method ID once, caches it on the instance and calls through JNI on the wrapped handle. The
 * Get…Handler methods each create a delegate on first request around a static n_ method. That
 * method finds the managed listener for an incoming Java call and forwards it. The implementor is
 * a Java-registered managed object that turns each listener callback into a .NET event raised with
 * a stored sender, and __IsEmpty reports when no handler is left.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
    [Register("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener", DoNotGenerateAcw = true)]
    internal class IBatchBarcodeListViewListenerInvoker : Java.Lang.Object, IBatchBarcodeListViewListener, Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Class handle of the listener interface, taken from the shared peer members; Validate
        /// checks instances against it, unlike class_ref, which is the wrapped object's own runtime
        /// class.
        /// </summary>
        static nint java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference to the wrapped object's class; every method ID below is looked up on
        /// it, and Dispose releases it.
        /// </summary>
        private nint class_ref;

        /// <summary>
        /// Returns the managed peer for the handle; transfer states whether the caller's reference
        /// to the handle is handed over or kept.
        /// </summary>
        public static IBatchBarcodeListViewListener GetObject(nint handle, Android.Runtime.JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener>(handle, transfer);
        }

        /// <summary>
        /// Called in the base-constructor argument, so a handle whose object does not implement the
        /// Java interface throws InvalidCastException before any wrapper is built; otherwise the
        /// handle passes through unchanged.
        /// </summary>
        static nint Validate(nint handle)
        {
            if (!Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new System.InvalidCastException(
                    $"Unable to convert instance of type '{Android.Runtime.JNIEnv.GetClassNameFromInstance(handle)}' to type '{"io.lorvovo.sdk.ui.view.barcode.batch.IBatchBarcodeListView.Listener"}'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check and the reset afterwards keep a second Dispose from deleting the same
            // global reference twice.
            if (this.class_ref != System.IntPtr.Zero)
                Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IBatchBarcodeListViewListenerInvoker(nint handle, Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class reference from GetObjectClass is local to the current JNI frame, so it is
            // promoted to a global one that can be stored, then the local one is freed.
            var lref = Android.Runtime.JNIEnv.GetObjectClass(base.Handle);
            this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef(lref);
            Android.Runtime.JNIEnv.DeleteLocalRef(lref);
        }

        /// <summary>
        /// Created once and reused for later requests, so the delegate handed to the runtime stays
        /// the same object.
        /// </summary>
        static Delegate? cb_clearClick;
#pragma warning disable 0169
        static Delegate GetClearClickHandler()
        {
            if (cb_clearClick == null)
                cb_clearClick = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_ClearClick);
            return cb_clearClick;
        }

        /// <summary>
        /// DoNotTransfer is used because the Java caller still owns the reference to its own
        /// object.
        /// </summary>
        static void n_ClearClick(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ClearClick();
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means the ID has not been looked up yet; "()V" is the JNI signature for a method
        /// with no arguments and no return value.
        /// </summary>
        nint id_clearClick;
        public void ClearClick()
        {
            if (id_clearClick == IntPtr.Zero)
                id_clearClick = Android.Runtime.JNIEnv.GetMethodID(class_ref, "clearClick", "()V");
            Android.Runtime.JNIEnv.CallVoidMethod(((IJavaObject) (object)this).Handle, id_clearClick);
        }

        static Delegate? cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
#pragma warning disable 0169
        static Delegate GetDeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler()
        {
            if (cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == null)
                cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_DeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_);
            return cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
        }

        /// <summary>
        /// Both the listener and the item arrive as raw handles and are turned into managed peers
        /// before the call is forwarded.
        /// </summary>
        static void n_DeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_(nint jnienv, nint native__this, nint native_barcodeItem)
        {
            IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener __this = Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem = Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>(native_barcodeItem, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.DeleteScannedBarcode(barcodeItem);
        }
#pragma warning restore 0169

        nint id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
        /// <summary>
        /// The one argument goes in a JValue array allocated on the stack, which lives only for
        /// this call. A null barcodeItem is sent as a zero handle, which Java receives as null.
        /// </summary>
        public unsafe void DeleteScannedBarcode(IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem)
        {
            if (id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == IntPtr.Zero)
                id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "deleteScannedBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[1];
            __args [0] = new Android.Runtime.JValue (barcodeItem == null ? IntPtr.Zero : ((Java.Lang.Object) barcodeItem).Handle);
            Android.Runtime.JNIEnv.CallVoidMethod(((IJavaObject) (object)this).Handle, id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_, __args);
        }

        static Delegate? cb_detailsClosed;
#pragma warning disable 0169
        static Delegate GetDetailsClosedHandler()
        {
            if (cb_detailsClosed == null)
                cb_detailsClosed = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_DetailsClosed);
            return cb_detailsClosed;
        }

        static void n_DetailsClosed(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.DetailsClosed();
        }
#pragma warning restore 0169

        nint id_detailsClosed;
        /// <summary>
        /// Same pattern as ClearClick: lazy method-ID lookup, then a no-argument void call on the
        /// wrapped handle.
        /// </summary>
        public void DetailsClosed()
        {
            if (id_detailsClosed == IntPtr.Zero)
                id_detailsClosed = Android.Runtime.JNIEnv.GetMethodID(class_ref, "detailsClosed", "()V");
            Android.Runtime.JNIEnv.CallVoidMethod(((IJavaObject) (object)this).Handle, id_detailsClosed);
        }

        static Delegate? cb_detailsOpened;
#pragma warning disable 0169
        static Delegate GetDetailsOpenedHandler()
        {
            if (cb_detailsOpened == null)
                cb_detailsOpened = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_DetailsOpened);
            return cb_detailsOpened;
        }

        static void n_DetailsOpened(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.DetailsOpened();
        }
#pragma warning restore 0169

        nint id_detailsOpened;
        /// <summary>
        /// The ID is cached per invoker instance, so each new wrapper repeats the lookup once.
        /// </summary>
        public void DetailsOpened()
        {
            if (id_detailsOpened == IntPtr.Zero)
                id_detailsOpened = Android.Runtime.JNIEnv.GetMethodID(class_ref, "detailsOpened", "()V");
            Android.Runtime.JNIEnv.CallVoidMethod(((IJavaObject) (object)this).Handle, id_detailsOpened);
        }

        static Delegate? cb_submitButtonClick;
#pragma warning disable 0169
        static Delegate GetSubmitButtonClickHandler()
        {
            if (cb_submitButtonClick == null)
                cb_submitButtonClick = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_SubmitButtonClick);
            return cb_submitButtonClick;
        }

        static void n_SubmitButtonClick(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SubmitButtonClick();
        }
#pragma warning restore 0169

        nint id_submitButtonClick;
        /// <summary>
        /// Forwards to the Java submitButtonClick method with no arguments.
        /// </summary>
        public void SubmitButtonClick()
        {
            if (id_submitButtonClick == IntPtr.Zero)
                id_submitButtonClick = Android.Runtime.JNIEnv.GetMethodID(class_ref, "submitButtonClick", "()V");
            Android.Runtime.JNIEnv.CallVoidMethod(((IJavaObject) (object)this).Handle, id_submitButtonClick);
        }

        /// <summary>
        /// Ties the Java interface name to this invoker type; JniPeerMembers, ThresholdType and
        /// java_class_ref all read it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$Listener", typeof(IBatchBarcodeListViewListenerInvoker));
    }

    /// <summary>
    /// Carries the item from a DeleteScannedBarcode callback to event subscribers; a null item from
    /// Java is passed on as null, which the nullable property allows.
    /// </summary>
    public class DeleteScannedBarcodeEventArgs : EventArgs
    {
        public DeleteScannedBarcodeEventArgs(IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem) : base()
        {
            this.BarcodeItem = barcodeItem;
        }

        public IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem? BarcodeItem
        {
            get;
        }
    }

    /// <summary>
    /// Registered under its own Java class name, so Java code sees a real object implementing the
    /// listener while each call runs in the managed methods below.
    /// </summary>
    [Register("mono/io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView_ListenerImplementor")]
    internal sealed class IBatchBarcodeListViewListenerImplementor : Java.Lang.Object, IBatchBarcodeListViewListener
    {

        private object sender;

        /// <summary>
        /// Creates the Java instance in two steps with the no-argument constructor signature.
        /// TransferLocalRef hands the new local reference to the base, which manages it from then
        /// on; sender is stored last and used as the source of every raised event.
        /// </summary>
        public IBatchBarcodeListViewListenerImplementor(object sender) : base(Android.Runtime.JNIEnv.StartCreateInstance("mono/io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView_ListenerImplementor", "()V", new Android.Runtime.JValue[0]), Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            Android.Runtime.JNIEnv.FinishCreateInstance(((IJavaObject) (object)this).Handle, "()V", new Android.Runtime.JValue[0]);
            this.sender = sender;
        }

        /// <summary>
        /// Public field that outside code adds handlers to and removes them from; it is null when
        /// nothing is subscribed.
        /// </summary>
        public EventHandler ClearClickHandler;
        public void ClearClick()
        {
            // Copying to a local before the null check means a handler removed between the check
            // and the call cannot cause a null invocation.
            EventHandler h = ClearClickHandler;
            if (h != null)
                h.Invoke(sender, new System.EventArgs());
        }

        public EventHandler<DeleteScannedBarcodeEventArgs> DeleteScannedBarcodeHandler;
        public void DeleteScannedBarcode(IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem)
        {
            // Each callback builds new event args around the item it received, so subscribers
            // never share an args object.
            EventHandler<DeleteScannedBarcodeEventArgs> h = DeleteScannedBarcodeHandler;
            if (h != null)
                h.Invoke(sender, new DeleteScannedBarcodeEventArgs(barcodeItem));
        }

        public EventHandler DetailsClosedHandler;
        public void DetailsClosed()
        {
            EventHandler h = DetailsClosedHandler;
            // Plain EventArgs, since the Java callback passes no data.
            if (h != null)
                h.Invoke(sender, new System.EventArgs());
        }

        public EventHandler DetailsOpenedHandler;
        public void DetailsOpened()
        {
            EventHandler h = DetailsOpenedHandler;
            // Raised with the sender given at construction, not with this implementor.
            if (h != null)
                h.Invoke(sender, new System.EventArgs());
        }

        public EventHandler SubmitButtonClickHandler;
        public void SubmitButtonClick()
        {
            EventHandler h = SubmitButtonClickHandler;
            // With no subscriber the callback is ignored silently.
            if (h != null)
                h.Invoke(sender, new System.EventArgs());
        }

        /// <summary>
        /// True only when all five handler fields are null, for example after the last subscriber
        /// of each event is removed, so a caller can tell the implementor no longer serves any
        /// event.
        /// </summary>
        internal static bool __IsEmpty(IBatchBarcodeListViewListenerImplementor value)
        {
            return value.ClearClickHandler == null && value.DeleteScannedBarcodeHandler == null && value.DetailsClosedHandler == null && value.DetailsOpenedHandler == null && value.SubmitButtonClickHandler == null;
        }

    }
}
