/*
 * Exposes a Java frame-handler class to managed code, so callers can create it, switch it on or
 * off, attach it to a camera view, feed it preview frames and register callbacks for its results.
 * Every call turns its managed arguments into JNI handles, with null sent as a zero handle, and
 * invokes the Java method through the static _members table, whose name-and-signature strings must
 * match the Java side exactly. Returned Java references are wrapped as managed objects. Result
 * callbacks run both ways: Java calls handle on a managed implementation through a static
 * marshaller, and the invoker classes let managed code call handle on a Java object that has no
 * managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Dcscanner {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler", DoNotGenerateAcw=true)]
	public sealed partial class DCScannerFrameHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.IFrameHandler {
		/// <summary>
		/// Returns the JNI class handle held by _members, so the nested types and runtime helpers
		/// share one class reference instead of each looking the class up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's _members table, so calls made
		/// through the base resolve method IDs against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this level of the hierarchy stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the incoming reference or leaves it to the caller.
		/// </summary>
		internal DCScannerFrameHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java class and the method IDs looked up by the string keys used below; a key
		/// that differs from the Java signature fails only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler", typeof (DCScannerFrameHandler));

		/// <summary>
		/// Creates a new Java instance from a context and a scanner, and binds this wrapper to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lio/lorvovo/sdk/dcscanner/DCScanner;)V", "")]
		public unsafe DCScannerFrameHandler (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner dcScanner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so creating
			// another would give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context goes to Java as a null reference; a non-null argument is cast to
				// Java.Lang.Object, and that cast throws if the implementation does not derive
				// from it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dcScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dcScanner).Handle);
				// Passes the runtime type, not the declared one, so a subclass wrapper is created
				// through its own registered Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lio/lorvovo/sdk/dcscanner/DCScanner;)V", ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper before construction finishes;
				// TransferLocalRef lets the wrapper take over the local reference that JNI
				// returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Has to run after SetHandle because it finishes construction on the Java object
				// now bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lio/lorvovo/sdk/dcscanner/DCScanner;)V", this, __args);
			} finally {
				// Keeps the managed argument wrappers reachable until the Java call has returned,
				// so their handles cannot be released while Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dcScanner);
			}
		}

		/// <summary>
		/// Same creation sequence as the two-argument constructor, with only the scanner passed to
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/dcscanner/DCScanner;)V", "")]
		public unsafe DCScannerFrameHandler (global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner dcScanner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dcScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dcScanner).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/dcscanner/DCScanner;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/dcscanner/DCScanner;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (dcScanner);
			}
		}

		/// <summary>
		/// Each get or set makes its own JNI call to isEnabled or setEnabled, and no value is
		/// cached on the managed side.
		/// </summary>
		public unsafe bool Enabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "")]
			get {
				// A nonvirtual call runs this Java class's own isEnabled directly, which matches
				// the sealed class: no subclass override can exist.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Registers a result callback with the Java handler; the handler reaches Java only as its
		/// Java handle, so an implementation not derived from Java.Lang.Object makes the cast
		/// throw.
		/// </summary>
		[global::Android.Runtime.Register ("addResultHandler", "(Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void AddResultHandler (global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler.IResultHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addResultHandler.(Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Calls the static Java attach with a camera view and a scanner, and returns the handler
		/// that Java produced as a managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/dcscanner/DCScanner;)Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner dcScanner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new JniArgumentValue ((dcScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dcScanner).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/dcscanner/DCScanner;)Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler;", __args);
				// Wraps the returned local reference and takes over ownership of it; the ! only
				// silences the nullable warning, since a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (dcScanner);
			}
		}

		/// <summary>
		/// Passes one preview frame to the Java handler and returns the boolean that Java's
		/// handleFrame gives back.
		/// </summary>
		[global::Android.Runtime.Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "")]
		public unsafe bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((previewFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewFrame).Handle);
				// Unlike the other instance members, this call uses virtual dispatch, so whichever
				// Java implementation of handleFrame the object has is the one that runs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("handleFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (previewFrame);
			}
		}

		/// <summary>
		/// Mirrors AddResultHandler with the same argument marshalling, calling removeResultHandler
		/// instead.
		/// </summary>
		[global::Android.Runtime.Register ("removeResultHandler", "(Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void RemoveResultHandler (global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler.IResultHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeResultHandler.(Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$DcScannerResultHandler", DoNotGenerateAcw=true)]
		public abstract partial class DcScannerResultHandler : global::Java.Lang.Object, IResultHandler {
			/// <summary>
			/// Class handle for the nested abstract result-handler type, taken from its own
			/// _members table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping an existing Java object of this type, including by
			/// DcScannerResultHandlerInvoker.
			/// </summary>
			protected DcScannerResultHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate peer-member table for the nested type, so its method IDs are looked up on
			/// its own Java class, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$DcScannerResultHandler", typeof (DcScannerResultHandler));

			/// <summary>
			/// Lets a managed subclass create its Java counterpart; GetType gives the subclass
			/// type, so Java dispatches handle back to the subclass.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe DcScannerResultHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (base.Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Holds the marshaller delegate once it is created, so every registration reuses one
			/// delegate.
			/// </summary>
			static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Handle names this method, and the runtime calls it to get
			/// the delegate that Java's handle is bound to.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Runs when Java calls handle on a managed subclass: it finds the managed object for
			/// each handle, calls the abstract Handle and returns its boolean to Java.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				// DoNotTransfer is used because both references belong to the JNI caller and stay
				// valid only for the length of this call.
				global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler.DcScannerResultHandler __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler.DcScannerResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null result from Java comes through as a null managed result, which is why the
				// parameter is nullable.
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Handle (result);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Subclasses implement this; the third Register argument names the connector that
			/// binds Java's handle to this method.
			/// </summary>
			[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public abstract bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result);
		}

		/// <summary>
		/// Used when a Java object of the abstract result-handler class has no managed subclass, so
		/// the abstract Handle still has a body.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$DcScannerResultHandler", DoNotGenerateAcw=true)]
		internal class DcScannerResultHandlerInvoker : DcScannerResultHandler {

			public DcScannerResultHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$DcScannerResultHandler", typeof (DcScannerResultHandlerInvoker));

			/// <summary>
			/// Sends the call back into Java with virtual dispatch, so the Java object's own handle
			/// implementation runs rather than a managed one.
			/// </summary>
			[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public override unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				const string __id = "handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (result);
				}
			}

		}

		/// <summary>
		/// Wraps any Java object that implements the ResultHandler interface and gives it a managed
		/// IResultHandler that calls back into Java.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler", DoNotGenerateAcw=true)]
		internal class IResultHandlerInvoker : global::Java.Lang.Object, IResultHandler {
			/// <summary>
			/// A global reference to the wrapped object's concrete Java class, which this invoker
			/// owns; Handle uses it to look up its method and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public static IResultHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResultHandler> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement
			/// ResultHandler fails with InvalidCastException and never gets a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.dcscanner.DCScannerFrameHandler.ResultHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and then zeroes it, so a second Dispose call skips
			/// the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResultHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference, which becomes invalid when the
				// current JNI frame ends; it is made global before the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			/// <summary>
			/// Same connector pattern as in DcScannerResultHandler, here serving managed
			/// implementations of the IResultHandler interface.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Finds the managed IResultHandler behind the Java object and calls it; neither
			/// reference is taken over, because both belong to the caller.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler.IResultHandler __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler.IResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Handle (result);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Caches the method ID per invoker; it is looked up on the first Handle call against
			/// this object's concrete class.
			/// </summary>
			IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;

			public unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				// Looking the ID up on class_ref, the object's own class, rather than on the
				// interface finds the implementation that the object actually has.
				if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
					id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// A null result goes to Java as a null reference; the boolean that Java returns is
				// passed straight back.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the object's concrete class held in class_ref, not the interface class
				// held by _members.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler", typeof (IResultHandlerInvoker));
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for the companion type, through which the Java class exposes attach as
			/// an instance method.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object; there is no public constructor, so
			/// instances come only from Java references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$Companion", typeof (Companion));

			/// <summary>
			/// Does the same work as the static Attach, but calls attach nonvirtually on this
			/// companion instance rather than as a static Java method.
			/// </summary>
			[global::Android.Runtime.Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/dcscanner/DCScanner;)Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner dcScanner)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new JniArgumentValue ((dcScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dcScanner).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/dcscanner/DCScanner;)Lio/lorvovo/sdk/dcscanner/DCScannerFrameHandler;", this, __args);
					// Takes over the returned local reference, and gives back null if Java returns
					// a null handle.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (dcScanner);
				}
			}
		}

	}
}
