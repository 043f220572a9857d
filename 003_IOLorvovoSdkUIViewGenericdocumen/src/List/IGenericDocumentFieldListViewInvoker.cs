/*
 * Wraps a Java object that implements the listed Java interface so that managed code can call its
 * setListener and updateState methods through JNI. The constructor first checks that the handle is
 * an instance of that interface. It then keeps a global reference to the object's runtime class,
 * which Dispose later releases. Each call resolves its Java method ID against that class on first
 * use and caches it per instance. Static n_ handlers, reached through lazily created delegates,
 * let Java calls turn their raw handles into managed wrappers and forward to the managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List
{
	/// <summary>
	/// The Register attribute ties this class to the Java interface name, and DoNotGenerateAcw=true
	/// means no Java callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", DoNotGenerateAcw=true)]
	internal class IGenericDocumentFieldListViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView, global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView {

		static IntPtr java_class_ref {
			// Holds the interface class taken from _members, which Validate uses for its instance
			// check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete class, owned by this instance;
		/// method IDs are looked up against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer argument decides whether the returned wrapper takes over the JNI reference
		/// or leaves it with the caller.
		/// </summary>
		public static new global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor call, so a handle of the wrong type throws
			// InvalidCastException before the wrapper owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.genericdocument.list.IGenericDocumentFieldListView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below let Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericDocumentFieldListViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one and then freed so the local reference table
			// does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static Delegate cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_;
	static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_Handler ()
	{
		// The delegate is created on first request and kept in a static field, so later
		// registrations get the same instance.
		if (cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_ == null)
			cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_);
		return cb_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_;
	}

	static void n_SetListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		// Both handles are wrapped with DoNotTransfer because Java still owns these references
		// during the callback.
		global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListener listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
		__this.SetListener (listener);
	}

	IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_;
	public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListener listener)
	{
		// The signature string must match the Java method exactly; the ID is resolved once per
		// instance and reused after that.
		if (id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_ == IntPtr.Zero)
			id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$Listener;)V");
		JValue* __args = stackalloc JValue [1];
		// A null listener is passed to Java as a null reference (IntPtr.Zero).
		__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setListener_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_Listener_, __args);
	}

	static Delegate cb_updateState_Ljava_lang_Object_;
	static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
	{
		if (cb_updateState_Ljava_lang_Object_ == null)
			cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
		return cb_updateState_Ljava_lang_Object_;
	}

	static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
	{
		global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The call goes through IStatelessView because UpdateState belongs to that interface.
		global::Java.Lang.Object newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
		((global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView) __this).UpdateState (newState);
	}

	IntPtr id_updateState_Ljava_lang_Object_;
	public unsafe void UpdateState (global::Java.Lang.Object newState)
	{
		if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
			id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
		JValue* __args = stackalloc JValue [1];
		// A single stack-allocated JValue carries the argument, and a null state becomes a Java
		// null.
		__args [0] = new JValue (newState == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, __args);
	}

		/// <summary>
		/// Names the Java interface and this type; java_class_ref, JniPeerMembers and ThresholdType
		/// all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", typeof (IGenericDocumentFieldListViewInvoker));
	}
}
