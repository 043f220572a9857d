/*
 * Binds a Java view interface to managed code in both directions. The interface adds three
 * setters, for a camera module, a camera orientation mode and a listener, on top of the
 * UpdateState it inherits from IStatelessView. IGenericDocumentCameraViewInvoker wraps a Java
 * object that implements the interface. Each of its managed methods looks up a JNI method ID on
 * the object's own class once, caches it per instance, and calls it with the argument's handle or
 * null. In the other direction, each static Get...Handler builds and caches a delegate for an n_
 * method, which turns JNI handles back into managed objects and calls the managed implementation.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView", DoNotGenerateAcw=true)]
	public partial interface IGenericDocumentCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_Handler")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener? listener);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView", DoNotGenerateAcw=true)]
	internal partial class IGenericDocumentCameraViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView {

		/// <summary>
		/// Static peer table for the interface itself. It supplies java_class_ref for type checks
		/// and the managed type reported by ThresholdType, while instance calls use class_ref
		/// instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView", typeof (IGenericDocumentCameraViewInvoker));

		/// <summary>
		/// Handle of the interface's Java class, used by Validate to test that a wrapped object
		/// implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared _members so the Java.Lang.Object base treats this peer as belonging
		/// to the interface's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which is the concrete Java class of the wrapped
		/// object, rather than the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface; transfer says
		/// whether ownership of the handle moves to it.
		/// </summary>
		public static new global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so the type check happens before the handle is
		/// bound. A Java object that does not implement the interface throws InvalidCastException
		/// naming its actual class, and the handle is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference made in the constructor and clears it, so a repeated
		/// Dispose does not delete it again. Only then does the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. Every method ID below is
		/// resolved against it, and it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate (handle) is evaluated before the base constructor runs, so an invalid handle
		/// throws before this peer holds it.
		/// </summary>
		public IGenericDocumentCameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which JNI frees when the current native
			// frame ends. Promoting it to a global reference keeps it usable across calls, and
			// deleting the local one frees its slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances, null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetCameraModule, so the runtime can find it when a
		/// managed class implements this interface. It creates the delegate for the n_ method once
		/// and then returns the cached one.
		/// </summary>
		static Delegate GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler ()
		{
			if (cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == null)
				cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_);
			return cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point that Java calls into. It resolves its receiver and argument to managed peers
		/// with DoNotTransfer, because those references belong to the calling JNI frame, then
		/// dispatches to the managed implementation.
		/// </summary>
		static void n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraModule)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraModule> (native_cameraModule, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraModule (cameraModule);
		}

		/// <summary>
		/// Method ID cache, zero until the first call. It is kept per instance because it is
		/// resolved against this object's own class_ref.
		/// </summary>
		IntPtr id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule)
		{
			// Looks the method up on the concrete class once; later calls reuse the cached ID.
			if (id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == IntPtr.Zero)
				id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNIEnv.GetMethodID (class_ref, "setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V");
			JValue* __args = stackalloc JValue [1];
			// A null camera module is passed to Java as a null reference rather than failing on
			// the managed side.
			__args [0] = new JValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
			// CallVoidMethod dispatches virtually on the Java object, so the implementing class's
			// own method runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_, __args);
		}

		static Delegate? cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			// Same lazy, create-once delegate caching, for setCameraOrientationMode.
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the camera module callback: both handles are borrowed, wrapped without taking
		/// ownership, and handed to the managed SetCameraOrientationMode.
		/// </summary>
		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}

		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			// Cached ID lookup against class_ref, as in SetCameraModule.
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		static Delegate? cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_Handler ()
		{
			// Same lazy creation for setListener; the three Register attributes on the interface
			// name these three getters.
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the listener handle to the managed listener interface without taking ownership
		/// and forwards it to the managed SetListener.
		/// </summary>
		static void n_SetListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener? listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_;
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListener? listener)
		{
			if (id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is compared as object, so only a real null reference is sent as a null
			// JNI argument. Otherwise its handle is passed, which requires the listener to be a
			// Java.Lang.Object.
			__args [0] = new JValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_Listener_, __args);
		}

		/// <summary>
		/// Callback cache for updateState, which this interface inherits from IStatelessView.
		/// </summary>
		static Delegate? cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			// Creates the updateState delegate once. Its signature takes a plain java.lang.Object
			// because the inherited method accepts any state object.
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the incoming state as a plain Java.Lang.Object and calls UpdateState through
		/// IStatelessView explicitly, so an explicit interface implementation on the managed class
		/// is also reached.
		/// </summary>
		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// newState can be null here. The ! below only silences the nullable warning, so a null
			// state still reaches UpdateState.
			global::Java.Lang.Object? newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
			((global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView) __this).UpdateState (newState!);
		}

		IntPtr id_updateState_Ljava_lang_Object_;
		/// <summary>
		/// Forwards a state object to the Java updateState method; the parameter type accepts any
		/// Java.Lang.Object.
		/// </summary>
		public unsafe void UpdateState (global::Java.Lang.Object newState)
		{
			// Resolved against class_ref with the Object signature that the inherited method
			// declares.
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// Despite the non-nullable parameter, a null state is sent as a null JNI reference.
			__args [0] = new JValue (newState == null ? IntPtr.Zero : newState.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
		}

	}

}
