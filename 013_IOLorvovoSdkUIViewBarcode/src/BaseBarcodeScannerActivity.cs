/*
 * Exposes a Java scanner activity class to .NET over JNI, and adds three event-argument holders
 * for a scan result, a snapped page and an auto-cancel timeout. Every wrapper member looks up its
 * Java method by name and signature in the shared static _members table and calls it on the peer
 * object's handle. The abstract RequestCameraPermission runs the other way: Java reaches a cached
 * static delegate, which finds the managed peer and calls the override. The invoker subclass
 * stands in for Java instances that have no managed subclass, forwarding that abstract call back
 * into Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.View.Base;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends io.lorvovo.sdk.ui.view.base.BaseFragment" })]
    public abstract class BaseBarcodeScannerActivity : BaseActivity
    {
        // Hides the base class_ref so code using this type gets the JNI class handle of this Java
        // class, not of BaseActivity.
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Overriding this makes the inherited peer machinery resolve members against this class's
        // table instead of the base activity's.
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java object; transfer decides whether this wrapper takes over the
        // incoming reference or leaves it to the caller.
        protected BaseBarcodeScannerActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BaseBarcodeScannerActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set at this point; returning keeps a second Java object from
            // being created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass be created as its matching Java type
            // rather than as this abstract class.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance, which runs against this
            // wrapper's Java object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        // Typed as Java.Lang.Object though the Java signature returns BaseFragment, so callers
        // cast the result themselves.
        protected unsafe global::Java.Lang.Object BarcodeCameraFragment
        {
            [Register("getBarcodeCameraFragment", "()Lio/lorvovo/sdk/ui/view/base/BaseFragment;", "")]
            get
            {
                const string __id = "getBarcodeCameraFragment.()Lio/lorvovo/sdk/ui/view/base/BaseFragment;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it; a null handle yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBarcodeCameraFragment", "(Lio/lorvovo/sdk/ui/view/base/BaseFragment;)V", "")]
            set
            {
                const string __id = "setBarcodeCameraFragment.(Lio/lorvovo/sdk/ui/view/base/BaseFragment;)V";

                // Makes a local JNI reference for the argument; it lives only for this call.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The local reference is deleted even when the Java call throws, and KeepAlive
                    // stops value from being collected until the call has finished.
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }

        // Nonvirtual invocation runs this class's own Java implementation, bypassing any override
        // in a Java subclass.
        [Register("onCancelScanning", "()V", "")]
        public unsafe void OnCancelScanning()
        {
            const string __id = "onCancelScanning.()V";

            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        [Register("onCancelScanningLicenseInvalid", "()V", "")]
        public unsafe void OnCancelScanningLicenseInvalid()
        {
            const string __id = "onCancelScanningLicenseInvalid.()V";

            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        [Register("onSnappingTimeout", "()V", "")]
        public unsafe void OnSnappingTimeout()
        {
            const string __id = "onSnappingTimeout.()V";

            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }


        // The third Register argument names the static getter through which Java obtains the
        // delegate for a managed override.
        [Register("requestCameraPermission", "()V", "GetRequestCameraPermissionHandler")]
        public abstract void RequestCameraPermission();

        // Built on first request and then reused for every later Java call.
        static Delegate cb_requestCameraPermission;
#pragma warning disable 0169
        static Delegate GetRequestCameraPermissionHandler()
        {
            if (cb_requestCameraPermission == null)
                cb_requestCameraPermission = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RequestCameraPermission);
            return cb_requestCameraPermission;
        }

        // Resolves the managed peer for the Java this without taking ownership of the reference,
        // then dispatches to whatever override the concrete class supplies.
        static void n_RequestCameraPermission(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<BaseBarcodeScannerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RequestCameraPermission();
        }
    #pragma warning restore 0169

        // Member lookup table for this Java class; every JNI call in the class goes through it,
        // caching method IDs by the name-and-signature strings.
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", typeof(BaseBarcodeScannerActivity));

        // Wraps the nested $Companion Java class; it has only an internal handle constructor and
        // declares no callable members here.
        [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity$Companion", typeof(BaseBarcodeScannerActivity.Companion));
        }

        // Mirrors constants declared by the Java class, so managed code can compare against the
        // same string and result-code values.
        [Register("CANCELLATION_REASON_TIMEOUT")]
        public const string CancellationReasonTimeout = "CANCELLATION_REASON_TIMEOUT";
        [Register("RESULT_LICENSE_INVALID")]
        public const int ResultLicenseInvalid = 503;
    }

    /// <summary>
    /// Used when a Java instance of the abstract class reaches managed code without a managed
    /// subclass, giving it a concrete type to wrap.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", DoNotGenerateAcw = true)]
    internal class BaseBarcodeScannerActivityInvoker : BaseBarcodeScannerActivity
    {
        public BaseBarcodeScannerActivityInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("requestCameraPermission", "()V", "GetRequestCameraPermissionHandler")]
        public override unsafe void RequestCameraPermission()
        {
            const string __id = "requestCameraPermission.()V";

            // Abstract invocation dispatches virtually on the Java side, so the Java object's own
            // implementation runs.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Separate table keyed to the invoker type, so ThresholdType reports the invoker rather
        /// than the abstract base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", typeof(BaseBarcodeScannerActivityInvoker));
    }
}
namespace IO.Lorvovo.Sdk.UI.View.Barcode {

	/*
	 * For Xamarin.Android
	 */
	public class BarcodeScannedEventArgs : EventArgs
	{
	    /// <summary>
	    /// Set once in the constructor and exposed read-only; a null result is stored as given.
	    /// </summary>
	    private FrameHandlerResult result;

	    public BarcodeScannedEventArgs(FrameHandlerResult result)
	    {
	        this.result = result;
	    }

	    public FrameHandlerResult Result
	    {
	        get { return this.result; }
	    }
	}

	/*
	 * For Xamarin.Android
	 */
	public class PageSnappedEventArgs : EventArgs
	{
	    /// <summary>
	    /// Only the array reference is kept, so later changes to the caller's array show through
	    /// Image.
	    /// </summary>
	    private byte[] image;

	    /// <summary>
	    /// Stored unchanged; no range is checked.
	    /// </summary>
	    private int imageOrientation;

	    public PageSnappedEventArgs(byte[] image, int imageOrientation)
	    {
	        this.image = image;
	        this.imageOrientation = imageOrientation;
	    }

	    public byte[] Image
	    {
	        get { return this.image; }
	    }

	    public int ImageOrientation
	    {
	        get { return this.imageOrientation; }
	    }
	}

	/**
	* For Xamarin.Android
	*/
	public class SetAutoCancelTimeoutEventArgs : EventArgs
	{
	    /// <summary>
	    /// No range check: zero or negative values pass straight through to TimeoutInSeconds.
	    /// </summary>
	    private int timeoutInSeconds;

	    public SetAutoCancelTimeoutEventArgs(int timeoutInSeconds)
	    {
	        this.timeoutInSeconds = timeoutInSeconds;
	    }

	    public int TimeoutInSeconds
	    {
	        get { return this.timeoutInSeconds; }
	    }
	}
}
