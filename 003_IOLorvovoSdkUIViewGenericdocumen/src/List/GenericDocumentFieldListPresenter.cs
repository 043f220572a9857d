/*
 * Exposes a Java presenter for the document field list to managed code, forwarding every member
 * through JNI to the Java object whose handle this wrapper holds. A caller first builds it from a
 * navigator, a scanning session and a result repository, then drives it with Resume and the four
 * listener callbacks, each of which is a single call into Java with no managed logic. The nested
 * DocumentScanningFinished wraps a Java value holding a list of ResultWrapper items, converting
 * that list to or from a Java list each time it crosses. Each class keeps one static
 * JniPeerMembers that caches its Java class and method lookups for all of its instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='GenericDocumentFieldListPresenter']"
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter", DoNotGenerateAcw=true)]
	public sealed class GenericDocumentFieldListPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewListener {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='GenericDocumentFieldListPresenter.DocumentScanningFinished']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter$DocumentScanningFinished", DoNotGenerateAcw=true)]
		public sealed class DocumentScanningFinished : global::Java.Lang.Object {

			/// <summary>
			/// Binds this wrapper to the Java nested class by its JNI name; the string must match
			/// the Java class exactly, or the class and method lookups made through it fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter$DocumentScanningFinished", typeof (DocumentScanningFinished));

			/// <summary>
			/// Raw JNI handle of the Java class, read from the cached peer type.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the shared static lookup cache, so all instances resolve methods through the
			/// same cached class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class this wrapper binds, for use by the Java.Lang.Object base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type paired with that Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given JNI reference or leaves it with the caller.
			/// </summary>
			internal DocumentScanningFinished (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java instance holding the given list. The list is converted to a local
			/// Java list reference, and the finally block frees that reference whether or not
			/// construction succeeds.
			/// </summary>
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe DocumentScanningFinished (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> resultDocumentIds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/util/List;)V";

				// A handle that is already set means a Java object exists for this instance, so a
				// second one is not created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				IntPtr native_resultDocumentIds = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.ToLocalJniHandle (resultDocumentIds);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_resultDocumentIds);
					// The Java object is created in two steps around SetHandle, which attaches the
					// new reference to this wrapper and takes ownership of the local reference.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the local list reference made above; GC.KeepAlive keeps the managed
					// list reachable until the JNI call is done with it.
					JNIEnv.DeleteLocalRef (native_resultDocumentIds);
					global::System.GC.KeepAlive (resultDocumentIds);
				}
			}

			/// <summary>
			/// Each read calls getResultDocumentIds in Java nonvirtually and wraps the returned
			/// local list reference, which the wrapper takes ownership of.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> ResultDocumentIds {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/class[@name='GenericDocumentFieldListPresenter.DocumentScanningFinished']/method[@name='getResultDocumentIds' and count(parameter)=0]"
				[Register ("getResultDocumentIds", "()Ljava/util/List;", "")]
				get {
					const string __id = "getResultDocumentIds.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls the Java component1 method, which returns the same list type as
			/// ResultDocumentIds and is wrapped the same way.
			/// </summary>
			[Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> Component1 ()
			{
				const string __id = "component1.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Asks the Java object for another DocumentScanningFinished built from
			/// resultDocumentIds and returns a managed wrapper for it. The argument list goes
			/// through the same local-reference conversion and cleanup as in the constructor.
			/// </summary>
			[Register ("copy", "(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter$DocumentScanningFinished;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.GenericDocumentFieldListPresenter.DocumentScanningFinished Copy (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> resultDocumentIds)
			{
				const string __id = "copy.(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter$DocumentScanningFinished;";
				IntPtr native_resultDocumentIds = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.ToLocalJniHandle (resultDocumentIds);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_resultDocumentIds);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// TransferLocalRef hands the returned local reference to the new wrapper, so
					// it is not deleted here.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.GenericDocumentFieldListPresenter.DocumentScanningFinished> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_resultDocumentIds);
					global::System.GC.KeepAlive (resultDocumentIds);
				}
			}
		}

		/// <summary>
		/// Caches the presenter's Java class and method IDs, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/GenericDocumentFieldListPresenter", typeof (GenericDocumentFieldListPresenter));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java presenter; transfer decides who owns the given reference.
		/// </summary>
		internal GenericDocumentFieldListPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java presenter from its three collaborators. Each non-null argument must be
		/// a Java.Lang.Object, because it is cast to one to get its handle. A null argument reaches
		/// Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentScanningSession;Lio/lorvovo/sdk/ui/result/ResultRepository;)V", "")]
		public unsafe GenericDocumentFieldListPresenter (global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentScanningSession scanningSession, global::IO.Lorvovo.Sdk.UI.Result.IResultRepository resultRepository) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentScanningSession;Lio/lorvovo/sdk/ui/result/ResultRepository;)V";

			// Skips creation when a Java object is already attached to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
				__args [1] = new JniArgumentValue ((scanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningSession).Handle);
				__args [2] = new JniArgumentValue ((resultRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultRepository).Handle);
				// Uses the same two-step creation as the nested class. The finally block keeps all
				// three arguments alive until the Java constructor has run.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (navigator);
				global::System.GC.KeepAlive (scanningSession);
				global::System.GC.KeepAlive (resultRepository);
			}
		}

		/// <summary>
		/// Forwards a clear click to the Java presenter through a virtual JNI call, so the Java
		/// implementation of the listener method runs; it takes no arguments.
		/// </summary>
		[Register ("clearClick", "()V", "")]
		public unsafe void ClearClick ()
		{
			const string __id = "clearClick.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Tells the Java presenter that the details view was closed.
		/// </summary>
		[Register ("detailsClosed", "()V", "")]
		public unsafe void DetailsClosed ()
		{
			const string __id = "detailsClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Tells the Java presenter that the details view was opened.
		/// </summary>
		[Register ("detailsOpened", "()V", "")]
		public unsafe void DetailsOpened ()
		{
			const string __id = "detailsOpened.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Hands the view to the Java presenter. A non-null view must also be a Java.Lang.Object,
		/// and a null view reaches Java as null.
		/// </summary>
		[Register ("resume", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView;)V", "")]
		public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView view)
		{
			const string __id = "resume.(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view reachable until the Java call has returned.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Forwards a submit button click to the Java presenter.
		/// </summary>
		[Register ("submitButtonClick", "()V", "")]
		public unsafe void SubmitButtonClick ()
		{
			const string __id = "submitButtonClick.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
