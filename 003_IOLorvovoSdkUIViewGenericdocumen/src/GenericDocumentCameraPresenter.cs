/*
 * Exposes a Java camera presenter to .NET through JNI, and implements the camera-view listener
 * interface so it can be passed wherever that listener is expected. Every member forwards to the
 * Java object by looking up a constructor or method by its JNI name and signature in one shared
 * peer-members table. A wrapper is created in one of two ways: it either adopts an existing Java
 * reference, or it builds a new Java instance from a permission use case, a navigator and a
 * scanning session. After that, permission results, scan results, clicks, resume and flash changes
 * are each relayed as one call, with their arguments turned into JNI handles. Four string
 * constants mirror same-named Java fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentCameraPresenter", DoNotGenerateAcw=true)]
	public sealed class GenericDocumentCameraPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener {

		/// <summary>
		/// This table caches the JNI class reference and the method IDs for the Java type. Each
		/// member resolves its __id string against this table, so a signature that does not match
		/// the Java class fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentCameraPresenter", typeof (GenericDocumentCameraPresenter));

		/// <summary>
		/// Declared with new so that code asking this type for its class reference gets this Java
		/// class rather than the parent presenter's class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes members inherited from the base presenter dispatch
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this reports this Java class to the Java.Lang.Object
			// infrastructure as the class it compares a call against when deciding how to
			// dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		internal GenericDocumentCameraPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/constructor[@name='GenericDocumentCameraPresenter' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.view.interactor.CheckCameraPermissionUseCase'] and parameter[2][@type='io.lorvovo.sdk.ui.utils.navigator.Navigator'] and parameter[3][@type='io.lorvovo.sdk.ui.view.genericdocument.GenericDocumentScanningSession']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentScanningSession;)V", "")]
		public unsafe GenericDocumentCameraPresenter (global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase checkCameraPermissionUseCase, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentScanningSession scanningSession) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature takes three object parameters and returns void.
			// FinishCreateInstance needs the same string as StartCreateInstance.
			const string __id = "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentScanningSession;)V";
			// A nonzero handle means a Java instance is already bound to this wrapper, so building
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Each argument becomes a raw handle, and a null collaborator is sent as
				// IntPtr.Zero, which Java sees as null. The casts require navigator to be a
				// Java.Lang.Object; any other INavigator implementation throws
				// InvalidCastException here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((checkCameraPermissionUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkCameraPermissionUseCase).Handle);
				__args [1] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
				__args [2] = new JniArgumentValue ((scanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningSession).Handle);
				// StartCreateInstance allocates the Java object and returns a local reference.
				// SetHandle takes ownership of that reference, so the managed peer is bound before
				// FinishCreateInstance runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These calls keep the collaborators reachable until the JNI calls that use their
				// raw handles have returned. Because they sit in the finally block, this also
				// holds when construction throws.
				global::System.GC.KeepAlive (checkCameraPermissionUseCase);
				global::System.GC.KeepAlive (navigator);
				global::System.GC.KeepAlive (scanningSession);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/field[@name='NAVIGATE_CAMERA_PERMISSION_SETTINGS']"
		[Register ("NAVIGATE_CAMERA_PERMISSION_SETTINGS")]
		public const string NavigateCameraPermissionSettings = (string) "NAVIGATE_CAMERA_PERMISSION_SETTINGS";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/field[@name='NAVIGATE_CANCEL_LICENSE_INVALID']"
		[Register ("NAVIGATE_CANCEL_LICENSE_INVALID")]
		public const string NavigateCancelLicenseInvalid = (string) "NAVIGATE_CANCEL_LICENSE_INVALID";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/field[@name='NAVIGATE_CANCEL_SNAPPING']"
		[Register ("NAVIGATE_CANCEL_SNAPPING")]
		public const string NavigateCancelSnapping = (string) "NAVIGATE_CANCEL_SNAPPING";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/field[@name='NAVIGATE_REQUEST_CAMERA_PERMISSION']"
		[Register ("NAVIGATE_REQUEST_CAMERA_PERMISSION")]
		public const string NavigateRequestCameraPermission = (string) "NAVIGATE_REQUEST_CAMERA_PERMISSION";

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// The getter makes a nonvirtual call to this class's Java getter. GetObject wraps the
			// returned local reference and takes ownership of it.
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				// A null value is sent to the Java setter as a Java null. KeepAlive holds the
				// value until the call returns.
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "")]
		public unsafe void CameraPermissionDenied ()
		{
			// Like the other listener callbacks that take no arguments, this one dispatches
			// virtually by name with no argument array. Its finally block is empty because it
			// holds no references that need to be kept alive.
			const string __id = "cameraPermissionDenied.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "")]
		public unsafe void CameraPermissionGranted ()
		{
			// The Java side receives the granted result through the same virtual dispatch used for
			// the denied case.
			const string __id = "cameraPermissionGranted.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='documentScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("documentScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "")]
		public unsafe void DocumentScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			// The scan result is passed as its Java handle, or as null, to the Java method that
			// receives a frame result.
			const string __id = "documentScanned.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires result to be a Java.Lang.Object-backed wrapper. KeepAlive in
				// the finally block guards its handle while the call runs.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "")]
		public unsafe void OnActivateCameraPermission ()
		{
			// Like the other click and lifecycle callbacks below, this call carries no data; any
			// behaviour comes entirely from the Java implementation.
			const string __id = "onActivateCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "")]
		public unsafe void OnCameraOpened ()
		{
			// The Java side is told that the camera has opened, through a virtual call with no
			// arguments.
			const string __id = "onCameraOpened.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "")]
		public unsafe void OnCancelClicked ()
		{
			// The cancel click is forwarded unchanged, and what it leads to is decided in Java.
			const string __id = "onCancelClicked.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "")]
		public unsafe void OnFlashClicked ()
		{
			// The flash click is forwarded in the same way. SetFlashEnabled below is the call that
			// takes an explicit flag.
			const string __id = "onFlashClicked.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView']]"
		[Register ("resume", "(Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView;)V", "")]
		public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView view)
		{
			// The view is passed as a handle. An IGenericDocumentCameraView implementation must
			// derive from Java.Lang.Object for the cast on the next lines to succeed.
			const string __id = "resume.(Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentCameraPresenter']/method[@name='setFlashEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			// Unlike the listener callbacks, this call is nonvirtual, so it always runs this
			// class's Java setFlashEnabled.
			const string __id = "setFlashEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool becomes a JNI boolean argument. No object handle is involved, so
				// nothing needs KeepAlive.
				__args [0] = new JniArgumentValue (flashEnabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
