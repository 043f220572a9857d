/*
 * Lets managed code call an existing Java object that implements the listener interface, and lets
 * Java call back into a managed implementation. Construction first checks that the handle is an
 * instance of the listener type. It then keeps a global reference to the object's own runtime
 * class, and each method ID is looked up against that class once and cached per instance. Each n_
 * method is a static entry point for calls from Java: it finds the managed object for the incoming
 * handle and calls the matching interface method. Its delegate is created once and kept in a
 * static field. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$Listener", DoNotGenerateAcw=true)]
	internal class IGenericDocumentFieldListViewListenerInvoker : global::Java.Lang.Object, IGenericDocumentFieldListViewListener {

		/// <summary>
		/// Cached lookups for the Java listener interface, used for the instance-of check in
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$Listener", typeof (IGenericDocumentFieldListViewListenerInvoker));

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
			// Unlike the other wrappers, this reports the object's runtime class held in class_ref
			// rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a JNI handle to an IGenericDocumentFieldListViewListener through
		/// Java.Lang.Object.GetObject, with transfer deciding who owns the reference.
		/// </summary>
		public static IGenericDocumentFieldListViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGenericDocumentFieldListViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle of the wrong Java type therefore fails here
		/// with an InvalidCastException that names both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.genericdocument.list.IGenericDocumentFieldListView.Listener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and sets it to zero, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is fetched as a local reference and promoted to a global one that lives as
		/// long as this wrapper. The local reference is then freed straight away.
		/// </summary>
		public IGenericDocumentFieldListViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed clearClick callback, created on first request and
		/// reused afterwards; the other three callbacks follow the same pattern.
		/// </summary>
		static Delegate cb_clearClick;
		static Delegate GetClearClickHandler ()
		{
			if (cb_clearClick == null)
				cb_clearClick = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearClick));
			return cb_clearClick;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming reference owned by the JNI caller. The call then goes
		/// to whatever managed object implements the interface for that handle.
		/// </summary>
		static void n_ClearClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IGenericDocumentFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearClick ();
		}

		/// <summary>
		/// Method ID cached per instance after the first lookup on the object's runtime class, so
		/// later calls skip GetMethodID.
		/// </summary>
		IntPtr id_clearClick;
		public void ClearClick ()
		{
			if (id_clearClick == IntPtr.Zero)
				id_clearClick = JNIEnv.GetMethodID (class_ref, "clearClick", "()V");
			// Calls the Java method with no arguments on the wrapped object.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearClick);
		}

		static Delegate cb_detailsClosed;
		static Delegate GetDetailsClosedHandler ()
		{
			if (cb_detailsClosed == null)
				cb_detailsClosed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DetailsClosed));
			return cb_detailsClosed;
		}

		static void n_DetailsClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IGenericDocumentFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetailsClosed ();
		}

		/// <summary>
		/// Same lazy lookup and cached ID as clearClick, for detailsClosed.
		/// </summary>
		IntPtr id_detailsClosed;
		public void DetailsClosed ()
		{
			if (id_detailsClosed == IntPtr.Zero)
				id_detailsClosed = JNIEnv.GetMethodID (class_ref, "detailsClosed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detailsClosed);
		}

		static Delegate cb_detailsOpened;
		static Delegate GetDetailsOpenedHandler ()
		{
			if (cb_detailsOpened == null)
				cb_detailsOpened = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DetailsOpened));
			return cb_detailsOpened;
		}

		static void n_DetailsOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IGenericDocumentFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetailsOpened ();
		}

		/// <summary>
		/// Same lazy lookup and cached ID as clearClick, for detailsOpened.
		/// </summary>
		IntPtr id_detailsOpened;
		public void DetailsOpened ()
		{
			if (id_detailsOpened == IntPtr.Zero)
				id_detailsOpened = JNIEnv.GetMethodID (class_ref, "detailsOpened", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detailsOpened);
		}

		static Delegate cb_submitButtonClick;
		static Delegate GetSubmitButtonClickHandler ()
		{
			if (cb_submitButtonClick == null)
				cb_submitButtonClick = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SubmitButtonClick));
			return cb_submitButtonClick;
		}

		static void n_SubmitButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IGenericDocumentFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SubmitButtonClick ();
		}

		/// <summary>
		/// Same lazy lookup and cached ID as clearClick, for submitButtonClick.
		/// </summary>
		IntPtr id_submitButtonClick;
		public void SubmitButtonClick ()
		{
			if (id_submitButtonClick == IntPtr.Zero)
				id_submitButtonClick = JNIEnv.GetMethodID (class_ref, "submitButtonClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_submitButtonClick);
		}

	}
}
