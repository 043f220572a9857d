/*
 * Connects the Java listener interface of the camera view with managed code, in both directions.
 * IGenericDocumentCameraViewListener is the managed contract; each method's Register attribute
 * gives the Java method, its JNI signature and a static handler getter in the invoker. When
 * managed code holds a Java object that implements the listener, the invoker wraps it and forwards
 * each call to Java, using a method ID looked up once on that object's class. In the other
 * direction, the handler getters give the runtime a delegate to a static n_ method, which resolves
 * the Java object to its managed listener and calls the matching interface method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker")]
	public partial interface IGenericDocumentCameraViewListener : IJavaObject {
		
		/// <summary>
		/// The third Register string gives the invoker's static getter and the assembly that holds
		/// it. The runtime uses that string to route Java calls of cameraPermissionDenied into
		/// managed code, so renaming the getter breaks the link. The other methods follow the same
		/// scheme.
		/// </summary>
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void CameraPermissionDenied ();

		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void CameraPermissionGranted ();

		/// <summary>
		/// result may be null. When the invoker forwards it, a null becomes a Java null reference.
		/// </summary>
		[Register ("documentScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetDocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void DocumentScanned (IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result);

		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void OnActivateCameraPermission ();

		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void OnCameraOpened ();

		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void OnCancelClicked ();

		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
		void OnFlashClicked ();

	}

	/// <summary>
	/// Invoker for Java-side implementations of the listener. This managed object is a thin
	/// wrapper, and all of its calls go to the wrapped Java object.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$Listener", DoNotGenerateAcw=true)]
	internal class IGenericDocumentCameraViewListenerInvoker : global::Java.Lang.Object, IGenericDocumentCameraViewListener {

		/// <summary>
		/// Static lookup for the listener interface type itself. Validate checks incoming handles
		/// against its class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$Listener", typeof (IGenericDocumentCameraViewListenerInvoker));

		static IntPtr java_class_ref {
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
			// Returns the runtime class of the wrapped object rather than the interface's class.
			// After Dispose it returns zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. It is set in the
		/// constructor and released in Dispose, and every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to a listener through the runtime's object mapping. The transfer value
		/// decides who owns the passed reference.
		/// </summary>
		public static IGenericDocumentCameraViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGenericDocumentCameraViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// listener interface is rejected before any wrapper is made. The InvalidCastException
		/// names the object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only when one is held. Zeroing it afterwards
			// makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericDocumentCameraViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so that class_ref outlives this
			// constructor, and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field, so the delegate is created once and stays reachable while Java
		/// may still call through it.
		/// </summary>
		static Delegate cb_cameraPermissionDenied;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the interface's Register attribute. It creates the delegate on its
		/// first call; JNINativeWrapper.CreateDelegate wraps n_CameraPermissionDenied with the
		/// runtime's exception handling for calls coming from Java.
		/// </summary>
		static Delegate GetCameraPermissionDeniedHandler ()
		{
			if (cb_cameraPermissionDenied == null)
				cb_cameraPermissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionDenied);
			return cb_cameraPermissionDenied;
		}

		/// <summary>
		/// Entry point called from Java. jnienv is the calling thread's JNI environment and
		/// native__this is the Java object. DoNotTransfer leaves the incoming reference with the
		/// caller, and the object is resolved to its managed listener before the call is forwarded.
		/// Each callback below has the same shape.
		/// </summary>
		static void n_CameraPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraPermissionDenied ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first call. It is looked up on class_ref, the
		/// object's own class, so later calls skip the lookup.
		/// </summary>
		IntPtr id_cameraPermissionDenied;
		public unsafe void CameraPermissionDenied ()
		{
			if (id_cameraPermissionDenied == IntPtr.Zero)
				id_cameraPermissionDenied = JNIEnv.GetMethodID (class_ref, "cameraPermissionDenied", "()V");
			// Calls cameraPermissionDenied on the wrapped Java object with no arguments.
			JNIEnv.CallVoidMethod (Handle, id_cameraPermissionDenied);
		}

		static Delegate cb_cameraPermissionGranted;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as above, for cameraPermissionGranted.
		/// </summary>
		static Delegate GetCameraPermissionGrantedHandler ()
		{
			if (cb_cameraPermissionGranted == null)
				cb_cameraPermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraPermissionGranted);
			return cb_cameraPermissionGranted;
		}

		static void n_CameraPermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraPermissionGranted ();
		}
#pragma warning restore 0169

		IntPtr id_cameraPermissionGranted;
		/// <summary>
		/// Same cached-ID forwarding as CameraPermissionDenied.
		/// </summary>
		public unsafe void CameraPermissionGranted ()
		{
			if (id_cameraPermissionGranted == IntPtr.Zero)
				id_cameraPermissionGranted = JNIEnv.GetMethodID (class_ref, "cameraPermissionGranted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cameraPermissionGranted);
		}

		static Delegate cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
		/// <summary>
		/// Same getter pattern, but the delegate type also takes one object argument (PPL) to carry
		/// the scan result.
		/// </summary>
		static Delegate GetDocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
			return cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		/// <summary>
		/// Same as the no-argument handlers, except that native_result is also wrapped as a
		/// FrameHandlerResult without taking over its reference before DocumentScanned receives it.
		/// </summary>
		static void n_DocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.DocumentScanned (result);
		}
#pragma warning restore 0169

		IntPtr id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		public unsafe void DocumentScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			if (id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "documentScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			// Stack JValue array holding the single argument. A null result is sent as a Java null
			// reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (Handle, id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		static Delegate cb_onActivateCameraPermission;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern, for onActivateCameraPermission.
		/// </summary>
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivateCameraPermission ();
		}
#pragma warning restore 0169

		IntPtr id_onActivateCameraPermission;
		/// <summary>
		/// Forwards to onActivateCameraPermission using the cached method ID.
		/// </summary>
		public unsafe void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onActivateCameraPermission);
		}

		static Delegate cb_onCameraOpened;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern, for onCameraOpened.
		/// </summary>
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraOpened);
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onCameraOpened;
		/// <summary>
		/// Forwards to onCameraOpened using the cached method ID.
		/// </summary>
		public unsafe void OnCameraOpened ()
		{
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCameraOpened);
		}

		static Delegate cb_onCancelClicked;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern, for onCancelClicked.
		/// </summary>
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onCancelClicked;
		/// <summary>
		/// Forwards to onCancelClicked using the cached method ID.
		/// </summary>
		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCancelClicked);
		}

		static Delegate cb_onFlashClicked;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern, for onFlashClicked, the last of the callbacks.
		/// </summary>
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		/// <summary>
		/// Forwards to onFlashClicked using the cached method ID.
		/// </summary>
		public unsafe void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFlashClicked);
		}

	}
}
