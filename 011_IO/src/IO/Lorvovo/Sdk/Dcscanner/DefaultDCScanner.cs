/*
 * Lets C# code call a Java scanner object through JNI, in both directions. DefaultDCScanner wraps
 * a concrete Java class that is built from a BlobManager, and IDCScannerInvoker wraps any Java
 * object that implements the DCScanner interface. Both expose the same six recognition calls. Each
 * call takes either a Bitmap plus an orientation, or a byte array plus width, height and
 * orientation, and returns a DisabilityCertificateRecognizerResultInfo wrapper. Byte arrays are
 * copied into a fresh Java array before each call and copied back afterwards, so changes made on
 * the Java side reach the caller's array. The invoker also holds static n_ callbacks that let Java
 * call a managed IDCScanner, and it looks up JNI method IDs lazily against the wrapped object's
 * runtime class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Dcscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/dcscanner/DefaultDCScanner", DoNotGenerateAcw=true)]
	public sealed class DefaultDCScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner {


		/// <summary>
		/// Binds this managed type to the Java class name. Every constructor call, method dispatch
		/// and class handle below goes through this one shared table, so the string must match the
		/// Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DefaultDCScanner", typeof (DefaultDCScanner));

		/// <summary>
		/// Handle of the Java class as resolved by _members. The new modifier hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so the base class's JNI
		/// lookups target DefaultDCScanner rather than a base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class handle and the
		/// managed type this wrapper was declared for, both taken from _members.
		/// </summary>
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
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference or only borrows it. This is the path used when a Java
		/// reference becomes a managed object, not when callers create a new scanner.
		/// </summary>
		internal DefaultDCScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/constructor[@name='DefaultDCScanner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.blob.BlobManager']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/blob/BlobManager;)V", "")]
		public unsafe DefaultDCScanner (global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here.
			// If a handle is already set, the Java object exists and a second one would be left
			// without a wrapper, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per parameter in the JNI signature.
				// (Lio/lorvovo/sdk/blob/BlobManager;)V has one object parameter and a void return,
				// hence a single slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null blobManager is passed on as a null Java reference instead of throwing
				// here. Its handling is left to the Java constructor.
				__args [0] = new JniArgumentValue ((blobManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
				// StartCreateInstance and FinishCreateInstance together create and construct the
				// Java object, using the same signature and arguments. SetHandle runs between
				// them, so this wrapper already owns the returned local reference before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this, __args);
			} finally {
				// Only the raw handle of blobManager went into the argument block, so the managed
				// wrapper is kept reachable until the JNI call has returned.
				global::System.GC.KeepAlive (blobManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/method[@name='detectAndRecognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("detectAndRecognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			// Passes the Bitmap's handle and the orientation to the Java method of the same name
			// and wraps what it returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				// InvokeAbstractObjectMethod finds the method by name plus signature and
				// dispatches virtually, so an override in the Java object's actual class is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectAndRecognizeDCBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then releases it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bitmap wrapper reachable while Java still uses its handle.
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/method[@name='detectAndRecognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectAndRecognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCJPEG (byte[] image, int width, int height, int orientation)
		{
			// Copies the managed bytes into a new Java byte[] and keeps its local reference. The
			// Java method works on this copy, not on the caller's array.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				// The signature ([BIII) reads as byte array, int, int, int. Slot 0 holds the array
				// reference and slots 1 to 3 hold width, height and orientation in that order.
				// Swapping two int slots would silently swap their values with no error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectAndRecognizeDCJPEG.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so it also runs when the Java call throws. Any changes Java
				// made to its copy are written back into image, and the local reference is deleted
				// so repeated calls do not fill the JNI local reference table.
				if (image != null) {
					if (image != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}
				// Keeps the managed array alive until the copy back has finished.
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/method[@name='recognizeDC' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeDC", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDC (byte[] nv21, int width, int height, int orientation)
		{
			// Same marshalling as DetectAndRecognizeDCJPEG; only the Java method name and the
			// parameter name nv21 differ.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// For a frame of width 640 and height 480, the Java method receives the nv21 array
				// reference plus 640, 480 and orientation. Nothing here checks that the array
				// length matches those sizes.
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeDC.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy back first, then delete, in that order. CopyArray reads from native_nv21,
				// so it must run while that reference is still valid.
				if (nv21 != null) {
					if (nv21 != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				global::System.GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/method[@name='recognizeDCBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeDCBGR", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBGR (byte[] bgr, int width, int height, int orientation)
		{
			// Same steps for BGR pixel data: copy in, call, copy back, release.
			IntPtr native_bgr = global::Android.Runtime.JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// The name and signature string must match the Java declaration character for
				// character, or the lookup fails on the first call.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeDCBGR.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bgr != null) {
					if (bgr != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_bgr, bgr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bgr);
				}
				global::System.GC.KeepAlive (bgr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/method[@name='recognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			// Works like DetectAndRecognizeDCBitmap but calls recognizeDCBitmap. The Bitmap
			// crosses as a reference rather than a copy, so nothing needs writing back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeDCBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='DefaultDCScanner']/method[@name='recognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCJPEG (byte[] image, int width, int height, int orientation)
		{
			// Same marshalling as DetectAndRecognizeDCJPEG, aimed at the Java method
			// recognizeDCJPEG.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeDCJPEG.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					if (image != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					// Releases the local array reference after its contents were copied back into
					// image.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']"
	[Register ("io/lorvovo/sdk/dcscanner/DCScanner", DoNotGenerateAcw=true)]
	internal class IDCScannerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface.
		/// Method IDs are looked up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Member table for the DCScanner interface itself. Validate uses it for the instance-of
		/// check, and it is also reported to the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dcscanner/DCScanner", typeof (IDCScannerInvoker));

		/// <summary>
		/// Handle of the DCScanner interface class, which Validate tests the incoming object
		/// against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike in DefaultDCScanner, the threshold class here is the wrapped object's own class
		/// from class_ref. It is therefore only meaningful between construction and Dispose.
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
		/// Turns a JNI handle into an IDCScanner through the runtime's object lookup. A zero handle
		/// gives null, which is why the return type is nullable.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the handle is stored. A Java object that
		/// does not implement DCScanner raises InvalidCastException naming its real class, so no
		/// invoker is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.lorvovo.sdk.dcscanner.DCScanner'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a second Dispose skips
		/// the delete. The base Dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base initializer. The object's class is then fetched as
		/// a local reference and promoted to a global one so it outlives the current JNI frame, and
		/// the local one is freed.
		/// </summary>
		public IDCScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed detectAndRecognizeDCBitmap. It stays null
		/// until its handler method is first called.
		/// </summary>
		static Delegate? cb_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate over the matching n_ method on the first call and returns the cached
		/// one afterwards. The cast fixes which delegate type wraps the static method.
		/// </summary>
		static Delegate GetDetectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I == null)
				cb_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_DetectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I);
			return cb_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Entry point when Java calls this interface method on a managed implementation. The Java
		/// this and the Bitmap are wrapped without taking ownership, since those references belong
		/// to the JNI caller. The result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_DetectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetectAndRecognizeDCBitmap (image, orientation));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// Calls detectAndRecognizeDCBitmap on the wrapped Java object. The method ID is resolved
		/// against class_ref on first use, CallObjectMethod runs with the Bitmap handle and
		/// orientation, and the returned local reference is handed to the result wrapper.
		/// </summary>
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			if (id_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "detectAndRecognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JValue (orientation);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_detectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_detectAndRecognizeDCJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDetectAndRecognizeDCJPEG_arrayBIIIHandler ()
		{
			if (cb_detectAndRecognizeDCJPEG_arrayBIII == null)
				cb_detectAndRecognizeDCJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectAndRecognizeDCJPEG_arrayBIII);
			return cb_detectAndRecognizeDCJPEG_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed path for byte data. GetArray copies the Java array into a new managed
		/// byte[] and the managed method runs on that copy. CopyArray then writes the copy back, so
		/// in-place edits show up in the Java array. A null Java array reaches the managed method
		/// as null despite the non-null parameter type.
		/// </summary>
		static IntPtr n_DetectAndRecognizeDCJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? image = (byte[]?) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is turned into a Java local reference before the array is written back;
			// that reference is what the callback returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetectAndRecognizeDCJPEG (image!, width, height, orientation));
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_detectAndRecognizeDCJPEG_arrayBIII;
		/// <summary>
		/// Managed-to-Java path for byte data. The array is copied into a new Java byte[], the
		/// method runs, and then the Java copy is written back into image and its local reference
		/// released.
		/// </summary>
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCJPEG (byte[] image, int width, int height, int orientation)
		{
			if (id_detectAndRecognizeDCJPEG_arrayBIII == IntPtr.Zero)
				id_detectAndRecognizeDCJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "detectAndRecognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;");
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_detectAndRecognizeDCJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			// Copy back comes before deleting the local reference, which CopyArray still reads
			// from.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed RecognizeDC, filled on first request.
		/// </summary>
		static Delegate? cb_recognizeDC_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeDC_arrayBIIIHandler ()
		{
			if (cb_recognizeDC_arrayBIII == null)
				cb_recognizeDC_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeDC_arrayBIII);
			return cb_recognizeDC_arrayBIII;
		}

		/// <summary>
		/// Same copy-in, call, copy-back flow as the JPEG callback, here for NV21 data.
		/// </summary>
		static IntPtr n_RecognizeDC_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? nv21 = (byte[]?) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeDC (nv21!, width, height, orientation));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up once per invoker on the first RecognizeDC call.
		/// </summary>
		IntPtr id_recognizeDC_arrayBIII;
		/// <summary>
		/// Same steps as DetectAndRecognizeDCJPEG on this class, calling recognizeDC with the nv21
		/// bytes.
		/// </summary>
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDC (byte[] nv21, int width, int height, int orientation)
		{
			if (id_recognizeDC_arrayBIII == IntPtr.Zero)
				id_recognizeDC_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeDC", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_recognizeDC_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed RecognizeDCBGR.
		/// </summary>
		static Delegate? cb_recognizeDCBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeDCBGR_arrayBIIIHandler ()
		{
			if (cb_recognizeDCBGR_arrayBIII == null)
				cb_recognizeDCBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeDCBGR_arrayBIII);
			return cb_recognizeDCBGR_arrayBIII;
		}

		/// <summary>
		/// Wraps the Java this, copies the BGR bytes into managed memory, calls the implementation,
		/// then writes any edits back to the Java array.
		/// </summary>
		static IntPtr n_RecognizeDCBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bgr = (byte[]?) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeDCBGR (bgr!, width, height, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeDCBGR_arrayBIII;
		/// <summary>
		/// Calls recognizeDCBGR on the wrapped object with a Java copy of bgr, then writes that
		/// copy back and frees it.
		/// </summary>
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBGR (byte[] bgr, int width, int height, int orientation)
		{
			if (id_recognizeDCBGR_arrayBIII == IntPtr.Zero)
				id_recognizeDCBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeDCBGR", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;");
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_recognizeDCBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed RecognizeDCBitmap.
		/// </summary>
		static Delegate? cb_recognizeDCBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetRecognizeDCBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_recognizeDCBitmap_Landroid_graphics_Bitmap_I == null)
				cb_recognizeDCBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RecognizeDCBitmap_Landroid_graphics_Bitmap_I);
			return cb_recognizeDCBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Like the detect-and-recognize Bitmap callback, this needs no copy back because the
		/// Bitmap is shared by reference.
		/// </summary>
		static IntPtr n_RecognizeDCBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecognizeDCBitmap (image, orientation));
		}
#pragma warning restore 0169

		IntPtr id_recognizeDCBitmap_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// Resolves recognizeDCBitmap once per invoker, then passes the Bitmap handle and
		/// orientation straight through.
		/// </summary>
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			if (id_recognizeDCBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_recognizeDCBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "recognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JValue (orientation);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_recognizeDCBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed RecognizeDCJPEG.
		/// </summary>
		static Delegate? cb_recognizeDCJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeDCJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeDCJPEG_arrayBIII == null)
				cb_recognizeDCJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeDCJPEG_arrayBIII);
			return cb_recognizeDCJPEG_arrayBIII;
		}

		/// <summary>
		/// Copies the JPEG bytes into a managed array, runs the implementation, and copies the
		/// array back to Java before returning the result reference.
		/// </summary>
		static IntPtr n_RecognizeDCJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? image = (byte[]?) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeDCJPEG (image!, width, height, orientation));
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeDCJPEG_arrayBIII;
		/// <summary>
		/// Calls recognizeDCJPEG on the wrapped object, following the same copy-in and copy-back
		/// sequence as the other byte-array calls.
		/// </summary>
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCJPEG (byte[] image, int width, int height, int orientation)
		{
			if (id_recognizeDCJPEG_arrayBIII == IntPtr.Zero)
				id_recognizeDCJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;");
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_recognizeDCJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
			return __ret;
		}

	}
}
