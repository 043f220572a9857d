/*
 * Wraps a Java state object that holds five RxJava processors, two PublishProcessor and three
 * BehaviorProcessor instances, so managed code can create one and read its processors back. Every
 * member goes through the static _members table, which binds this managed type to its Java class
 * and caches method lookups by name and JNI signature. The constructors create the Java object
 * first and then attach its handle to this peer. The getters, the ComponentN methods and Copy each
 * call a Java method nonvirtually and wrap the returned local reference. Arguments are passed as
 * raw handles, with null mapped to a null JNI reference, and are kept alive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$State", DoNotGenerateAcw=true)]
	public sealed partial class GenericDocumentCameraViewState : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI handle of this Java class held by _members. The new modifier hides the
		/// base member of the same name for callers in this assembly that need the class itself
		/// rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Interop base the shared _members table, so the base's JNI lookups for
		/// this peer resolve against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base. It comes from the same _members
		/// table, so it stays consistent with JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this sealed class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType  {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether this peer
		/// takes over that reference or leaves it with the caller. No Java constructor runs on this
		/// path.
		/// </summary>
		internal GenericDocumentCameraViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/constructor[@name='IGenericDocumentCameraView.State' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GenericDocumentCameraViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the body
			// stops here rather than creating and attaching a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor; it is also the key under which
			// _members caches the constructor lookup.
			const string __id = "()V";
			try {
				// These three steps must run in this order. StartCreateInstance makes the Java
				// object for this runtime type, SetHandle binds it and takes ownership of the
				// returned local reference, and FinishCreateInstance then runs the constructor
				// against the now-bound peer.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/constructor[@name='IGenericDocumentCameraView.State' and count(parameter)=5 and parameter[1][@type='io.reactivex.processors.PublishProcessor'] and parameter[2][@type='io.reactivex.processors.PublishProcessor'] and parameter[3][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[4][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[5][@type='io.reactivex.processors.BehaviorProcessor']]"
		[Register (".ctor", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		public unsafe GenericDocumentCameraViewState (global::ReactiveX.Processors.PublishProcessor? cameraOpened, global::ReactiveX.Processors.PublishProcessor? cameraClosed, global::ReactiveX.Processors.BehaviorProcessor? scanningPaused, global::ReactiveX.Processors.BehaviorProcessor? cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor? flash) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already bound handle skips creating
			// another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five stack-allocated JNI arguments in the Java constructor's parameter order.
				// Each null processor becomes a null reference, so Java receives null rather than
				// the managed call failing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (cameraOpened == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue (cameraClosed == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue (scanningPaused == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningPaused).Handle);
				__args [3] = new JniArgumentValue (cameraPermissionGranted == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [4] = new JniArgumentValue (flash == null ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				// The signature must list the five parameter types in the same order as __args; a
				// mismatch makes the constructor lookup fail.
				var __id = "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V";
				// Unlike the parameterless path, __args is passed to both steps so the Java
				// constructor receives the five processors.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the JNI calls finish, so no wrapper
				// is collected and its handle released while Java still reads it. This runs even
				// when construction throws.
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (scanningPaused);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (flash);
			}
		}

		/// <summary>
		/// Static and shared by every instance, it ties the JNI class name to this managed type and
		/// caches each method and constructor ID looked up through it. The class name string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$State", typeof (GenericDocumentCameraViewState));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/field[@name='cameraClosed']"
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraClosed {
			// Maps the property to the Java getter by name and signature so the runtime can
			// associate the two.
			[Register ("getCameraClosed", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// Lookup key in name.signature form; _members resolves it once and reuses the
				// cached method ID on later calls.
				const string __id = "getCameraClosed.()Lio/reactivex/processors/PublishProcessor;";
		
				// Called nonvirtually, so the Java method declared on this exact class runs; the
				// managed type is sealed and has no overrides. The result is a JNI local
				// reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the local reference to the returned wrapper, which then
				// owns releasing it. Each read of the property makes a fresh JNI call.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/field[@name='cameraOpened']"
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraOpened {
			[Register ("getCameraOpened", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// Same pattern as CameraClosed: a nonvirtual Java getter call on every read, with
				// the local reference handed to the wrapper.
				const string __id = "getCameraOpened.()Lio/reactivex/processors/PublishProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/field[@name='cameraPermissionGranted']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CameraPermissionGranted {
			[Register ("getCameraPermissionGranted", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Returns a BehaviorProcessor, so the lookup signature and the GetObject type
				// argument both differ from the two PublishProcessor getters and must change
				// together.
				const string __id = "getCameraPermissionGranted.()Lio/reactivex/processors/BehaviorProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/field[@name='flash']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Flash {
			[Register ("getFlash", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Same lookup, call and ownership steps as CameraPermissionGranted, made against
				// the Java getFlash method.
				const string __id = "getFlash.()Lio/reactivex/processors/BehaviorProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/field[@name='scanningPaused']"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor ScanningPaused {
			[Register ("getScanningPaused", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Same steps again for getScanningPaused; nothing is cached on the managed side
				// between reads.
				const string __id = "getScanningPaused.()Lio/reactivex/processors/BehaviorProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component1 ()
		{
			// Calls the Java component1 method by name and signature. It returns a
			// PublishProcessor, as component2 does, while component3 to component5 return
			// BehaviorProcessor.
			const string __id = "component1.()Lio/reactivex/processors/PublishProcessor;";
		
				// Nonvirtual call with no arguments; the wrapper made from the result takes
				// ownership of the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component2 ()
		{
			// Same shape as Component1, with only the method name in the key changed.
			const string __id = "component2.()Lio/reactivex/processors/PublishProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component3 ()
		{
			// From component3 on, the signature and the GetObject type switch to
			// BehaviorProcessor; keeping the two in step avoids a wrapper of the wrong type.
			const string __id = "component3.()Lio/reactivex/processors/BehaviorProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component4 ()
		{
			const string __id = "component4.()Lio/reactivex/processors/BehaviorProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component5 ()
		{
			const string __id = "component5.()Lio/reactivex/processors/BehaviorProcessor;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='IGenericDocumentCameraView.State']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='io.reactivex.processors.PublishProcessor'] and parameter[2][@type='io.reactivex.processors.PublishProcessor'] and parameter[3][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[4][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[5][@type='io.reactivex.processors.BehaviorProcessor']]"
		[Register ("copy", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$State;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentCameraViewState Copy (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor? cameraClosed, global::ReactiveX.Processors.BehaviorProcessor? scanningPaused, global::ReactiveX.Processors.BehaviorProcessor? cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor? flash)
		{
			// Passes five processors to the Java copy method and wraps the State object it returns
			// as a peer of this class.
			const string __id = "copy.(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$State;";
			try {
				// Arguments are marshalled exactly as in the five-argument constructor, with each
				// null processor sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (cameraOpened == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue (cameraClosed == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue (scanningPaused == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanningPaused).Handle);
				__args [3] = new JniArgumentValue (cameraPermissionGranted == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [4] = new JniArgumentValue (flash == null ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				// Nonvirtual call with the argument block; the result is a local reference to a
				// State object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as GenericDocumentCameraViewState with TransferLocalRef,
				// so the new peer owns the reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentCameraViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the Java call has returned, on both the
				// normal and the exception path.
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (scanningPaused);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (flash);
			}
		}

	}
}
