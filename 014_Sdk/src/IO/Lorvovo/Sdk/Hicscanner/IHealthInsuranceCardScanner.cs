/*
 * Binds a Java scanner interface in both directions: managed code can call its recognition
 * methods, and Java can call a managed implementation. Each member's `Register` attribute names
 * the Java method, its JNI signature, and a handler getter on the invoker class together with that
 * class's assembly. For a Java-to-managed call, the runtime asks the getter for a delegate; the
 * getter builds it once and caches it in a static field. The delegate's `n_` method turns JNI
 * handles into managed objects, calls the interface method on the managed peer, and returns the
 * result to Java as a local reference.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Hicscanner
{
	/// <java-name>
	/// io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner
	/// </java-name>
	[global::Android.Runtime.Register("io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner", "", "IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker")]
	public interface IHealthInsuranceCardScanner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// `([BIII)` means one byte array and three ints, and the result is an object of the
		/// recognition-result class. The handler name in the third string must match a static
		/// getter on the invoker exactly, or the callback cannot be bound.
		/// </summary>
		[global::Android.Runtime.Register("detectAndRecognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognize_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognize(byte[] image, int width, int height, int orientation);

		/// <summary>
		/// Bitmap variants take one `android.graphics.Bitmap` reference and one int, with no
		/// separate width or height.
		/// </summary>
		[global::Android.Runtime.Register("detectAndRecognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognizeBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeBitmap(global::Android.Graphics.Bitmap image, int orientation);

		/// <summary>
		/// Shares its signature with `detectAndRecognize`, so both use the same marshal delegate
		/// type and differ only in the managed method reached.
		/// </summary>
		[global::Android.Runtime.Register("detectAndRecognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognizeJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeJPEG(byte[] image, int width, int height, int orientation);

		/// <summary>
		/// Finder-overlay variants add an `android.graphics.Rect` reference as a fifth argument
		/// after the three ints.
		/// </summary>
		[global::Android.Runtime.Register("detectAndRecognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetDetectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeWithFinderOverlay(byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect);

		[global::Android.Runtime.Register("recognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognize_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult Recognize(byte[] image, int width, int height, int orientation);

		[global::Android.Runtime.Register("recognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognizeBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeBitmap(global::Android.Graphics.Bitmap image, int orientation);

		[global::Android.Runtime.Register("recognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognizeJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeJPEG(byte[] image, int width, int height, int orientation);

		[global::Android.Runtime.Register("recognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "GetRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeWithFinderOverlay(byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect);

		/// <summary>
		/// Both validation-type methods end in `V` (void), so their handlers use a delegate type
		/// that returns nothing to Java.
		/// </summary>
		[global::Android.Runtime.Register("reinitWithValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "GetReinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		void ReinitWithValidationType(global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType);

		[global::Android.Runtime.Register("setValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "GetSetValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_Handler:IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScannerInvoker, Lorvovo.EHIC.SDK")]
		void SetValidationType(global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType);

	}

	[global::Android.Runtime.Register("io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner", DoNotGenerateAcw = true)]
	internal partial class IHealthInsuranceCardScannerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner
	{

		/// <summary>
		/// Looks up the Java interface class once, when the invoker type is first initialised.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner");

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` tell the base `Java.Lang.Object` which Java class
		/// and managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (IHealthInsuranceCardScannerInvoker); } }

		/// <summary>
		/// Wraps an existing Java object that implements the interface. The interface's `Register`
		/// attribute names this invoker as the wrapper type.
		/// </summary>
		public IHealthInsuranceCardScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the managed peer for `handle`, typed as the interface. `transfer` decides who is
		/// responsible for releasing the reference.
		/// </summary>
		public static new IHealthInsuranceCardScanner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (handle, transfer);
		}

		/// <summary>
		/// Cached delegate, null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_detectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance afterwards. The
		/// cast selects the marshal shape: object, three ints, object, returning an object.
		/// </summary>
		static Delegate GetDetectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Handler ()
		{
			if (cb_detectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ == null)
				cb_detectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_L) n_DetectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_);
			return cb_detectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// `native__this` is the Java receiver and is looked up without taking ownership
		/// (`DoNotTransfer`).
		/// </summary>
		static IntPtr n_DetectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation, IntPtr native_finderRect)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetArray` takes over the array's local reference and yields a managed `byte[]`
			// holding the Java array's contents.
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The `!` only silences compile-time nullability checks and adds no runtime test.
			global::Android.Graphics.Rect? finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer)!;
			// `__this` is resolved from `native__this`, so the call reaches whichever managed
			// class implements the interface.
			var __ret = __this!.DetectAndRecognizeWithFinderOverlay (image, width, height, orientation, finderRect);
			// Converts the managed result to a JNI local reference, which is the value the Java
			// caller receives.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Bitmap detect variant.
		/// </summary>
		static Delegate? cb_detectAndRecognizeBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern; `_JniMarshal_PPLI_L` fits one object argument plus one int, returning
		/// an object.
		/// </summary>
		static Delegate GetDetectAndRecognizeBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_detectAndRecognizeBitmap_Landroid_graphics_Bitmap_I == null)
				cb_detectAndRecognizeBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_DetectAndRecognizeBitmap_Landroid_graphics_Bitmap_I);
			return cb_detectAndRecognizeBitmap_Landroid_graphics_Bitmap_I;
		}

		static IntPtr n_DetectAndRecognizeBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap is wrapped without taking ownership, so the Java caller keeps its
			// reference.
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this!.DetectAndRecognizeBitmap (image, orientation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the JPEG detect variant.
		/// </summary>
		static Delegate? cb_detectAndRecognizeJPEG_arrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// JPEG and plain byte-array methods share the `([BIII)` shape, so both use
		/// `_JniMarshal_PPLIII_L`.
		/// </summary>
		static Delegate GetDetectAndRecognizeJPEG_arrayBIIIHandler ()
		{
			if (cb_detectAndRecognizeJPEG_arrayBIII == null)
				cb_detectAndRecognizeJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectAndRecognizeJPEG_arrayBIII);
			return cb_detectAndRecognizeJPEG_arrayBIII;
		}

		/// <summary>
		/// Marshals exactly as the plain byte-array version does; only the managed method called
		/// differs.
		/// </summary>
		static IntPtr n_DetectAndRecognizeJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.TransferLocalRef, typeof (byte));
			var __ret = __this!.DetectAndRecognizeJPEG (image, width, height, orientation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the plain byte-array detect method.
		/// </summary>
		static Delegate? cb_detectAndRecognize_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDetectAndRecognize_arrayBIIIHandler ()
		{
			if (cb_detectAndRecognize_arrayBIII == null)
				cb_detectAndRecognize_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectAndRecognize_arrayBIII);
			return cb_detectAndRecognize_arrayBIII;
		}

		/// <summary>
		/// Same three steps as the others: resolve the receiver, copy the array, call, then return
		/// the result as a local handle.
		/// </summary>
		static IntPtr n_DetectAndRecognize_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.TransferLocalRef, typeof (byte));
			var __ret = __this!.DetectAndRecognize (image, width, height, orientation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the recognize-with-Rect variant.
		/// </summary>
		static Delegate? cb_recognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same five-argument shape as the detect-with-Rect handler.
		/// </summary>
		static Delegate GetRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Handler ()
		{
			if (cb_recognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ == null)
				cb_recognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_L) n_RecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_);
			return cb_recognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Both the array and the Rect arrive as references. Only the array's reference is taken
		/// over; the Rect is wrapped without ownership.
		/// </summary>
		static IntPtr n_RecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation, IntPtr native_finderRect)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.TransferLocalRef, typeof (byte));
			global::Android.Graphics.Rect? finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this!.RecognizeWithFinderOverlay (image, width, height, orientation, finderRect);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Bitmap recognize variant.
		/// </summary>
		static Delegate? cb_recognizeBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetRecognizeBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_recognizeBitmap_Landroid_graphics_Bitmap_I == null)
				cb_recognizeBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RecognizeBitmap_Landroid_graphics_Bitmap_I);
			return cb_recognizeBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Same marshalling as `n_DetectAndRecognizeBitmap_Landroid_graphics_Bitmap_I`, reaching
		/// `RecognizeBitmap` instead.
		/// </summary>
		static IntPtr n_RecognizeBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this!.RecognizeBitmap (image, orientation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the JPEG recognize variant.
		/// </summary>
		static Delegate? cb_recognizeJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeJPEG_arrayBIII == null)
				cb_recognizeJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeJPEG_arrayBIII);
			return cb_recognizeJPEG_arrayBIII;
		}

		/// <summary>
		/// Copies the JPEG bytes into a managed array before calling `RecognizeJPEG`.
		/// </summary>
		static IntPtr n_RecognizeJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.TransferLocalRef, typeof (byte));
			var __ret = __this!.RecognizeJPEG (image, width, height, orientation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the plain byte-array recognize method.
		/// </summary>
		static Delegate? cb_recognize_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognize_arrayBIIIHandler ()
		{
			if (cb_recognize_arrayBIII == null)
				cb_recognize_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_Recognize_arrayBIII);
			return cb_recognize_arrayBIII;
		}

		/// <summary>
		/// Same marshalling as the detect variant, calling `Recognize` on the managed peer.
		/// </summary>
		static IntPtr n_Recognize_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.TransferLocalRef, typeof (byte));
			var __ret = __this!.Recognize (image, width, height, orientation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `setValidationType`.
		/// </summary>
		static Delegate? cb_setValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_;
#pragma warning disable 0169
		/// <summary>
		/// `_JniMarshal_PPL_V` fits one object argument and no return value.
		/// </summary>
		static Delegate GetSetValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_Handler ()
		{
			if (cb_setValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_ == null)
				cb_setValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_);
			return cb_setValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_;
		}

		/// <summary>
		/// Returns nothing to Java, so there is no `ToLocalJniHandle` step.
		/// </summary>
		static void n_SetValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validationType)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The validation type arrives as a Java object reference and is wrapped without taking
			// ownership.
			global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType? validationType = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (native_validationType, JniHandleOwnership.DoNotTransfer)!;
			__this!.SetValidationType (validationType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `reinitWithValidationType`.
		/// </summary>
		static Delegate? cb_reinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_;
#pragma warning disable 0169
		static Delegate GetReinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_Handler ()
		{
			if (cb_reinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_ == null)
				cb_reinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_);
			return cb_reinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_;
		}

		/// <summary>
		/// Marshals exactly as the setter does; only the managed method called differs.
		/// </summary>
		static void n_ReinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validationType)
		{
			global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType? validationType = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (native_validationType, JniHandleOwnership.DoNotTransfer)!;
			__this!.ReinitWithValidationType (validationType);
		}
#pragma warning restore 0169
	}
}
