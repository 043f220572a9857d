/*
 * Managed proxy for a Java scanner class whose constructor takes a `SapManager`; every interface
 * method forwards to the Java object over JNI. Each call packs its arguments into a
 * stack-allocated `JniArgumentValue` array in signature order. It then invokes the Java method
 * through the shared `_members` table by a name-dot-signature key and wraps any returned handle as
 * a recognition result. Byte arrays are copied into a new Java array before the call and copied
 * back afterwards. `GC.KeepAlive` keeps managed arguments reachable until the Java side is done
 * with their handles.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Hicscanner
{
	/// <java-name>
	/// io/lorvovo/sdk/hicscanner/StubHealthInsuranceCardScanner
	/// </java-name>
	[global::Android.Runtime.Register("io/lorvovo/sdk/hicscanner/StubHealthInsuranceCardScanner", DoNotGenerateAcw = true)]
	public sealed class StubHealthInsuranceCardScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner
	{
		/// <summary>
		/// Class handle from `_members`, the same value `ThresholdClass` returns.
		/// </summary>
		internal static new global::System.IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` both come from `_members`, which keeps them in step
		/// with the registered Java name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance without running the Java
		/// constructor.
		/// </summary>
		internal StubHealthInsuranceCardScanner(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the Java class name. Every name-dot-signature key used below is looked up
		/// against this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/sdk/hicscanner/StubHealthInsuranceCardScanner", typeof(global::IO.Lorvovo.Sdk.Hicscanner.StubHealthInsuranceCardScanner));
		/// <summary>
		/// The signature `(Lio/lorvovo/sap/SapManager;)V` is one `SapManager` argument and no
		/// return value.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
		public unsafe StubHealthInsuranceCardScanner(global::IO.Lorvovo.Sap.SapManager sapManager) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, the Java constructor is not run
			// again.
			if (base.Handle != global::System.IntPtr.Zero)
				return;

			try
			{
				// One slot, matching the single constructor argument. `stackalloc` memory lasts
				// only until the constructor returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// A null `sapManager` is passed to Java as a zero handle, not rejected here.
				__args[0] = new global::Java.Interop.JniArgumentValue((sapManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)sapManager).Handle);
				// Creates the Java object and adopts its local reference before
				// `FinishCreateInstance` runs the constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance("(Lio/lorvovo/sap/SapManager;)V", this.GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Lio/lorvovo/sap/SapManager;)V", this, __args);
			}
			finally
			{
				// Keeps `sapManager` reachable until Java has used its raw handle, even if an
				// exception escapes.
				global::System.GC.KeepAlive(sapManager);
			}
		}

		[global::Android.Runtime.Register("detectAndRecognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognize(byte[] image, int width, int height, int orientation)
		{
			// Copies the managed bytes into a new Java byte array; the `finally` block releases
			// its local reference.
			var native_image = global::Android.Runtime.JNIEnv.NewArray(image);
			try
			{
				// Four slots in `([BIII)` order: array, width, height, orientation. The indices
				// must follow that order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_image);
				__args[1] = new global::Java.Interop.JniArgumentValue(width);
				__args[2] = new global::Java.Interop.JniArgumentValue(height);
				__args[3] = new global::Java.Interop.JniArgumentValue(orientation);
				// The key is the method name, a dot, then its JNI signature, and it must match the
				// Java class exactly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("detectAndRecognize.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				// `TransferLocalRef` hands the returned reference to the result wrapper, making it
				// responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Copies the Java array's contents back into the caller's `image` so any changes
				// made in Java are visible, then frees the local reference. Both steps are skipped
				// when `image` is null.
				if (image != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_image);
				}
				// Keeps `image` reachable until after the copy-back.
				global::System.GC.KeepAlive(image);
			}
		}

		[global::Android.Runtime.Register("detectAndRecognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeBitmap(global::Android.Graphics.Bitmap image, int orientation)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
				// A null Bitmap is passed to Java as a zero handle.
				__args[0] = new global::Java.Interop.JniArgumentValue((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("detectAndRecognizeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the Bitmap reachable while Java uses its raw handle.
				global::System.GC.KeepAlive(image);
			}
		}

		[global::Android.Runtime.Register("detectAndRecognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeJPEG(byte[] image, int width, int height, int orientation)
		{
			// Marshals exactly as `DetectAndRecognize` does; only the Java method key differs.
			var native_image = global::Android.Runtime.JNIEnv.NewArray(image);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_image);
				__args[1] = new global::Java.Interop.JniArgumentValue(width);
				__args[2] = new global::Java.Interop.JniArgumentValue(height);
				__args[3] = new global::Java.Interop.JniArgumentValue(orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("detectAndRecognizeJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (image != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_image);
				}
				global::System.GC.KeepAlive(image);
			}
		}

		[global::Android.Runtime.Register("detectAndRecognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeWithFinderOverlay(byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			var native_image = global::Android.Runtime.JNIEnv.NewArray(image);
			try
			{
				// Five slots; the fifth carries the Rect handle, or zero when `finderRect` is
				// null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_image);
				__args[1] = new global::Java.Interop.JniArgumentValue(width);
				__args[2] = new global::Java.Interop.JniArgumentValue(height);
				__args[3] = new global::Java.Interop.JniArgumentValue(orientation);
				__args[4] = new global::Java.Interop.JniArgumentValue((finderRect == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("detectAndRecognizeWithFinderOverlay.([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (image != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_image);
				}
				global::System.GC.KeepAlive(image);
				// `finderRect` is also kept alive, because only its raw handle was passed to Java.
				global::System.GC.KeepAlive(finderRect);
			}
		}

		[global::Android.Runtime.Register("recognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult Recognize(byte[] image, int width, int height, int orientation)
		{
			// Same array copy-in and copy-back as the detect variant, forwarding to Java
			// `recognize`.
			var native_image = global::Android.Runtime.JNIEnv.NewArray(image);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_image);
				__args[1] = new global::Java.Interop.JniArgumentValue(width);
				__args[2] = new global::Java.Interop.JniArgumentValue(height);
				__args[3] = new global::Java.Interop.JniArgumentValue(orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("recognize.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (image != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_image);
				}
				global::System.GC.KeepAlive(image);
			}
		}

		[global::Android.Runtime.Register("recognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeBitmap(global::Android.Graphics.Bitmap image, int orientation)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
				// A null Bitmap becomes a zero handle here too.
				__args[0] = new global::Java.Interop.JniArgumentValue((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(image);
			}
		}

		[global::Android.Runtime.Register("recognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeJPEG(byte[] image, int width, int height, int orientation)
		{
			// Marshals exactly as `DetectAndRecognizeJPEG` does, forwarding to Java
			// `recognizeJPEG`.
			var native_image = global::Android.Runtime.JNIEnv.NewArray(image);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_image);
				__args[1] = new global::Java.Interop.JniArgumentValue(width);
				__args[2] = new global::Java.Interop.JniArgumentValue(height);
				__args[3] = new global::Java.Interop.JniArgumentValue(orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (image != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_image);
				}
				global::System.GC.KeepAlive(image);
			}
		}

		[global::Android.Runtime.Register("recognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeWithFinderOverlay(byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			var native_image = global::Android.Runtime.JNIEnv.NewArray(image);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_image);
				__args[1] = new global::Java.Interop.JniArgumentValue(width);
				__args[2] = new global::Java.Interop.JniArgumentValue(height);
				__args[3] = new global::Java.Interop.JniArgumentValue(orientation);
				// The Rect is passed by handle and is not copied; Java sees the same object.
				__args[4] = new global::Java.Interop.JniArgumentValue((finderRect == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeWithFinderOverlay.([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (image != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_image);
				}
				global::System.GC.KeepAlive(image);
				global::System.GC.KeepAlive(finderRect);
			}
		}

		[global::Android.Runtime.Register("reinitWithValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "")]
		public unsafe void ReinitWithValidationType(global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue((validationType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)validationType).Handle);
				// Uses `InvokeAbstractVoidMethod` because the Java method returns void, so there
				// is no result to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod("reinitWithValidationType.(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(validationType);
			}
		}

		[global::Android.Runtime.Register("setValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "")]
		public unsafe void SetValidationType(global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue((validationType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)validationType).Handle);
				// Differs from `ReinitWithValidationType` only in the Java method key it invokes.
				_members.InstanceMethods.InvokeAbstractVoidMethod("setValidationType.(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(validationType);
			}
		}

	}
}
