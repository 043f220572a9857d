/*
 * Wraps a set of Java types from an Android SDK so that C# code can use them. It covers an enum of
 * blob kinds, a build-settings class, delegate shapes for calls from Java into managed code, and
 * interfaces for camera callbacks, frame handling, autosnapping and file I/O. Each wrapped member
 * builds a key of the form "javaName.jniDescriptor" and passes it to its class's static
 * JniPeerMembers cache. That cache resolves the field or method and calls into Java. Object
 * results come back as JNI local references, which GetObject, GetString or GetArray turn into
 * managed values and then release. The BuildConfig values are C# const fields, so they are
 * compiled into every caller and reading them never reaches Java.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Blob {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/blob/BlobType", DoNotGenerateAcw=true)]
	public sealed class BlobType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='BANKS_DATA']"
		[Register ("BANKS_DATA")]
		public static IO.Lorvovo.Sdk.Blob.BlobType BanksData {
			// Reads the Java enum constant BANKS_DATA. The key is the field name, a dot, then the
			// field's JNI type descriptor, and L...; marks an object type, so this asks for a
			// static field whose type is BlobType itself. Every constant getter below follows this
			// same pattern and changes only the field name.
			get {
				const string __id = "BANKS_DATA.Lio/lorvovo/sdk/blob/BlobType;";
				// Resolves the static field through the shared _members cache and returns a JNI
				// local reference to the constant. The property keeps no copy of its own, so every
				// read crosses into Java again.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference over to GetObject, which wraps it as
				// a BlobType and releases it. Nothing else may delete __v afterwards, or the
				// reference would be freed twice.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='BARCODE_BINARIZATION_MODEL']"
		[Register ("BARCODE_BINARIZATION_MODEL")]
		public static IO.Lorvovo.Sdk.Blob.BlobType BarcodeBinarizationModel {
			get {
				// Field names in these keys are checked against the Java class only at run time. A
				// name the Java enum does not have fails the first time this getter runs, not when
				// the C# compiles.
				const string __id = "BARCODE_BINARIZATION_MODEL.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='BARCODE_DETECTION_MODEL']"
		[Register ("BARCODE_DETECTION_MODEL")]
		public static IO.Lorvovo.Sdk.Blob.BlobType BarcodeDetectionModel {
			get {
				// The Register attribute above tells tooling which Java field this property
				// mirrors, but the lookup itself uses only the key string. Renaming one without
				// the other leaves them out of step.
				const string __id = "BARCODE_DETECTION_MODEL.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='BLUR_ESTIMATOR_MODEL']"
		[Register ("BLUR_ESTIMATOR_MODEL")]
		public static IO.Lorvovo.Sdk.Blob.BlobType BlurEstimatorModel {
			get {
				// Same static-field read as BanksData, with only the constant name in the key
				// changed.
				const string __id = "BLUR_ESTIMATOR_MODEL.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='CHEQUE_DIGIT_RECOGNITION_MODEL']"
		[Register ("CHEQUE_DIGIT_RECOGNITION_MODEL")]
		public static IO.Lorvovo.Sdk.Blob.BlobType ChequeDigitRecognitionModel {
			get {
				const string __id = "CHEQUE_DIGIT_RECOGNITION_MODEL.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='DC_FORM_MODELS']"
		[Register ("DC_FORM_MODELS")]
		public static IO.Lorvovo.Sdk.Blob.BlobType DcFormModels {
			get {
				const string __id = "DC_FORM_MODELS.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='DOC_DETECTOR_MODEL']"
		[Register ("DOC_DETECTOR_MODEL")]
		public static IO.Lorvovo.Sdk.Blob.BlobType DocDetectorModel {
			get {
				const string __id = "DOC_DETECTOR_MODEL.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='FILTER_PREDICTION_MODEL']"
		[Register ("FILTER_PREDICTION_MODEL")]
		public static IO.Lorvovo.Sdk.Blob.BlobType FilterPredictionModel {
			get {
				const string __id = "FILTER_PREDICTION_MODEL.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='GENERIC_TEXT_RECOGNIZER_MODELS']"
		[Register ("GENERIC_TEXT_RECOGNIZER_MODELS")]
		public static IO.Lorvovo.Sdk.Blob.BlobType GenericTextRecognizerModels {
			get {
				const string __id = "GENERIC_TEXT_RECOGNIZER_MODELS.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='IDCARD_SCANNER_MODELS']"
		[Register ("IDCARD_SCANNER_MODELS")]
		public static IO.Lorvovo.Sdk.Blob.BlobType IdcardScannerModels {
			get {
				const string __id = "IDCARD_SCANNER_MODELS.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='IMAGE_PROCESSOR_MODELS']"
		[Register ("IMAGE_PROCESSOR_MODELS")]
		public static IO.Lorvovo.Sdk.Blob.BlobType ImageProcessorModels {
			get {
				const string __id = "IMAGE_PROCESSOR_MODELS.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='MRZ_CASCADE']"
		[Register ("MRZ_CASCADE")]
		public static IO.Lorvovo.Sdk.Blob.BlobType MrzCascade {
			get {
				const string __id = "MRZ_CASCADE.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='MRZ_TRAINEDDATA']"
		[Register ("MRZ_TRAINEDDATA")]
		public static IO.Lorvovo.Sdk.Blob.BlobType MrzTraineddata {
			// The C# name is MrzTraineddata, but ValueOf and the key both need the Java spelling
			// MRZ_TRAINEDDATA.
			get {
				const string __id = "MRZ_TRAINEDDATA.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='OCR_BLOBS']"
		[Register ("OCR_BLOBS")]
		public static IO.Lorvovo.Sdk.Blob.BlobType OcrBlobs {
			get {
				const string __id = "OCR_BLOBS.Lio/lorvovo/sdk/blob/BlobType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/field[@name='PDF_FONT']"
		[Register ("PDF_FONT")]
		public static IO.Lorvovo.Sdk.Blob.BlobType PdfFont {
			get {
				const string __id = "PDF_FONT.Lio/lorvovo/sdk/blob/BlobType;";
				// Last of the constant getters. A new Java constant needs its own property in this
				// same form before C# code can name it directly, although Values still returns it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java class handle held by the cached peer type, the same handle that
		/// ThresholdClass returns. It belongs to _members and is only borrowed here, so callers
		/// must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the single static cache for this class, so every BlobType instance
		/// shares one set of resolved field and method IDs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			Justification = "This cannot be static as the JniPeerMembers property does not exist on the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			Justification = "This cannot be static as the ThresholdClass property does not exist on the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares this class handle with the instance's actual class to decide
			// how to dispatch calls. It must name io/lorvovo/sdk/blob/BlobType, or that check
			// goes wrong.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			Justification = "This cannot be static as the ThresholdType property does not exist on the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Works together with ThresholdClass. The managed type here and the Java class there
			// let the runtime tell whether a call is being made on exactly BlobType or on a
			// subtype.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor. The runtime uses it to wrap a Java reference that already
		/// exists, as GetObject does in the getters above, and transfer says whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		internal BlobType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/method[@name='getFilename' and count(parameter)=0]"
		public unsafe string Filename {
			// Maps this getter to Java getFilename with descriptor ()Ljava/lang/String;, meaning
			// no arguments and a String result. The empty third argument registers no connector,
			// so Java has no managed override to call back into.
			[Register ("getFilename", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFilename.()Ljava/lang/String;";
				try {
					// A nonvirtual call runs BlobType's own getFilename directly. null is passed
					// as the argument list because the method takes no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Turns the returned Java string into a managed string and releases the local
					// reference, as TransferLocalRef asks.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/method[@name='isFolder' and count(parameter)=0]"
		public unsafe bool IsFolder {
			[Register ("isFolder", "()Z", "")]
			get {
				const string __id = "isFolder.()Z";
				try {
					// Z is the JNI code for boolean. The primitive comes back as a plain value, so
					// unlike Filename there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/method[@name='isOcrBlob' and count(parameter)=0]"
		public unsafe bool IsOcrBlob {
			[Register ("isOcrBlob", "()Z", "")]
			get {
				const string __id = "isOcrBlob.()Z";
				try {
					// Same boolean call as IsFolder; only the method name in the key differs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/blob/BlobType;", "")]
		public static unsafe IO.Lorvovo.Sdk.Blob.BlobType ValueOf (string p0)
		{
			// Creates a Java string for the constant name as a local reference. This method owns
			// that reference, so the finally block deletes it whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single JNI argument is held in stack memory, which is why the method is
				// unsafe. That memory stays valid only until the method returns, which is long
				// enough for the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// valueOf needs the exact Java constant name, for example PDF_FONT rather than
				// PdfFont. A name with no matching constant makes Java throw
				// IllegalArgumentException, which reaches the caller as a managed exception after
				// the finally block has freed the string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/blob/BlobType;", __args);
				// The matching constant arrives as a local reference, which GetObject wraps and
				// releases.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Blob.BlobType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/blob/BlobType;", "")]
		public static unsafe IO.Lorvovo.Sdk.Blob.BlobType[] Values ()
		{
			// The descriptor ()[L...; means no arguments and a Java array of BlobType as the
			// result.
			const string __id = "values.()[Lio/lorvovo/sdk/blob/BlobType;";
			try {
				// Java's values() returns a new array holding every constant in declaration order,
				// so the length and order follow the Java enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array whose elements are BlobType,
				// then releases the array's local reference. The cast is needed because GetArray
				// returns a general Array.
				return (IO.Lorvovo.Sdk.Blob.BlobType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (IO.Lorvovo.Sdk.Blob.BlobType));
			} finally {
			}
		}

		/// <summary>
		/// Static cache holding the JNI class, written as a slash-separated name, together with the
		/// field and method IDs it has resolved. Every member above uses it, and it is created
		/// during type initialization, so it exists before any getter or method runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/blob/BlobType", typeof (BlobType));
	}
}

namespace IO.Lorvovo.Sdk.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/base/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.base";

		/// <summary>
		/// Class handle from BuildConfig's own cache. It is borrowed, not a new reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			Justification = "This cannot be static as the JniPeerMembers property does not exist on the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Same shared-cache role as in BlobType. Here only the constructor actually uses the
			// cache, because the constants need no lookup.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			Justification = "This cannot be static as the ThresholdClass property does not exist on the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle that ThresholdType below is paired with when the runtime chooses
			// how to dispatch calls for this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
			Justification = "This cannot be static as the ThresholdType property does not exist on the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping a Java object that already exists. The public
		/// constructor below creates a new Java object instead.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a peer
			// is already bound, the constructor returns rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object through its no-argument ()V constructor.
				// GetType() passes the runtime type of this wrapper to the start step.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this wrapper and releases the local one. This must
				// happen before FinishCreateInstance, which is given this and works through its
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation using the same ()V signature as the start step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for BuildConfig, keyed by its JNI class name and created once when the type is
		/// initialized.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/base/BuildConfig", typeof (BuildConfig));
	}
}

internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
/// <summary>
/// Two ints and a reference: the shape of setCameraParameters (IIL...;)V, which takes a preview
/// width, a preview height and a preview mode.
/// </summary>
internal delegate void _JniMarshal_PPIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
/// <summary>
/// One long, the shape of onAutoSnappingIn (J)V. The value arrives as a raw 64-bit number.
/// </summary>
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
/// <summary>
/// Reference, int, reference: the shape of onPictureTakenInternal ([BILjava/util/List;)V. Both the
/// byte array and the list arrive as raw references, not managed objects, and must be converted
/// before use.
/// </summary>
internal delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
/// <summary>
/// A reference then an int, with no result.
/// </summary>
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
/// <summary>
/// Reference, reference, int, reference: the shape of writeImage, whose arguments are the bitmap,
/// the compress format, the quality and the destination file.
/// </summary>
internal delegate void _JniMarshal_PPLLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3);
/// <summary>
/// Two references in and one reference out: the shape shared by both readImage overloads, which
/// take a source and decode options and return a Bitmap.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Two references and no result: the shape of copyRaw and of write, which both take a source or
/// data and a destination File.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// One reference in and one out, as in read, openFileInputStream and getAttachedFrameHandler. The
/// last one's Java type parameter T is erased, which is why the C# method takes a Class and returns
/// a plain Java.Lang.Object.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One reference and no result, as in addFrameHandler, removeFrameHandler and trySnap. trySnap's
/// generic T becomes Ljava/lang/Object; in its descriptor, so any Java object can be passed.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One reference in and a boolean out, the shape shared by handle, handleFrame and checkState.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One boolean and no result.
/// </summary>
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// No arguments and a float result, the shape of getMoveThreshold ()F.
/// </summary>
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
/// <summary>
/// No arguments and an int result.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
/// <summary>
/// No arguments and a long result.
/// </summary>
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
/// <summary>
/// No arguments and a boolean result, the shape of getUseEncryption and onAutoSnapping.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='BasePictureCallback']"
	[Register ("io/lorvovo/sdk/camera/BasePictureCallback", "", "IO.Lorvovo.Sdk.Camera.IBasePictureCallbackInvoker")]
	public interface IBasePictureCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='BasePictureCallback']/method[@name='onPictureTakenInternal' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[Register ("onPictureTakenInternal", "([BILjava/util/List;)V", "GetOnPictureTakenInternal_arrayBILjava_util_List_Handler:IO.Lorvovo.Sdk.Camera.IBasePictureCallbackInvoker, Lorvovo.SDK.Base")]
		void OnPictureTakenInternal (byte[] image, int imageOrientation, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> finderRect);

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='BaseResultHandler']"
	[Register ("io/lorvovo/sdk/camera/BaseResultHandler", "", "IO.Lorvovo.Sdk.Camera.IBaseResultHandlerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"D", "E"})]
	public interface IBaseResultHandler : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='BaseResultHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.Camera.IBaseResultHandlerInvoker, Lorvovo.SDK.Base")]
		bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraOpenCallback']"
	[Register ("io/lorvovo/sdk/camera/CameraOpenCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraOpenCallbackInvoker")]
	public interface ICameraOpenCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraOpenCallback']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.Camera.ICameraOpenCallbackInvoker, Lorvovo.SDK.Base")]
		void OnCameraOpened ();

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraStateCallback']"
	[Register ("io/lorvovo/sdk/camera/CameraStateCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraStateCallbackInvoker")]
	public interface ICameraStateCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraStateCallback']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler:IO.Lorvovo.Sdk.Camera.ICameraStateCallbackInvoker, Lorvovo.SDK.Base")]
		void OnPause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraStateCallback']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler:IO.Lorvovo.Sdk.Camera.ICameraStateCallbackInvoker, Lorvovo.SDK.Base")]
		void OnResume ();

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraTakePictureCallback']"
	[Register ("io/lorvovo/sdk/camera/CameraTakePictureCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker")]
	public interface ICameraTakePictureCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraTakePictureCallback']/method[@name='onTakePictureCancelled' and count(parameter)=0]"
		[Register ("onTakePictureCancelled", "()V", "GetOnTakePictureCancelledHandler:IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker, Lorvovo.SDK.Base")]
		void OnTakePictureCancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraTakePictureCallback']/method[@name='onTakePictureRequested' and count(parameter)=0]"
		[Register ("onTakePictureRequested", "()V", "GetOnTakePictureRequestedHandler:IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker, Lorvovo.SDK.Base")]
		void OnTakePictureRequested ();

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='FinderView']"
	[Register ("io/lorvovo/sdk/camera/FinderView", "", "IO.Lorvovo.Sdk.Camera.IFinderViewInvoker")]
	public interface IFinderView : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='FinderView']/method[@name='setCameraParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraParameters", "(IILio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.Camera.IFinderViewInvoker, Lorvovo.SDK.Base")]
		void SetCameraParameters (int previewWidth, int previewHeight, global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='FrameHandler']"
	[Register ("io/lorvovo/sdk/camera/FrameHandler", "", "IO.Lorvovo.Sdk.Camera.IFrameHandlerInvoker")]
	public interface IFrameHandler : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='FrameHandler']/method[@name='handleFrame' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler.Frame']]"
		[Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler:IO.Lorvovo.Sdk.Camera.IFrameHandlerInvoker, Lorvovo.SDK.Base")]
		bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame);

	}
}

namespace IO.Lorvovo.Sdk.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']"
	[Register ("io/lorvovo/sdk/camera/PreviewBuffer", "", "IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker")]
	public interface IPreviewBuffer : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']/method[@name='addFrameHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register ("addFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetAddFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base")]
		void AddFrameHandler (global::IO.Lorvovo.Sdk.Camera.IFrameHandler frameHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']/method[@name='getAttachedFrameHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("getAttachedFrameHandler", "(Ljava/lang/Class;)Lio/lorvovo/sdk/camera/FrameHandler;", "GetGetAttachedFrameHandler_Ljava_lang_Class_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.lorvovo.sdk.camera.FrameHandler"})]
		global::Java.Lang.Object GetAttachedFrameHandler (global::Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']/method[@name='removeFrameHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register ("removeFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetRemoveFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base")]
		void RemoveFrameHandler (global::IO.Lorvovo.Sdk.Camera.IFrameHandler frameHandler);

	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAutoSnappingController : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController']/method[@name='trySnap' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("trySnap", "(Ljava/lang/Object;)V", "GetTrySnap_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerInvoker, Lorvovo.SDK.Base")]
		void TrySnap (global::Java.Lang.Object parameter);

	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.AutoSnappingStateListener']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker")]
	public interface IAutoSnappingControllerAutoSnappingStateListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.AutoSnappingStateListener']/method[@name='onAutoSnappingCanceled' and count(parameter)=0]"
		[Register ("onAutoSnappingCanceled", "()V", "GetOnAutoSnappingCanceledHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker, Lorvovo.SDK.Base")]
		void OnAutoSnappingCanceled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.AutoSnappingStateListener']/method[@name='onAutoSnappingIn' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onAutoSnappingIn", "(J)V", "GetOnAutoSnappingIn_JHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker, Lorvovo.SDK.Base")]
		void OnAutoSnappingIn (long ms);

	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.Callback']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallbackInvoker")]
	public interface IAutoSnappingControllerCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.Callback']/method[@name='onAutoSnapping' and count(parameter)=0]"
		[Register ("onAutoSnapping", "()Z", "GetOnAutoSnappingHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallbackInvoker, Lorvovo.SDK.Base")]
		bool OnAutoSnapping ();

	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingPredicate']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAutoSnappingPredicate : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingPredicate']/method[@name='checkState' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("checkState", "(Ljava/lang/Object;)Z", "GetCheckState_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicateInvoker, Lorvovo.SDK.Base")]
		bool CheckState (global::Java.Lang.Object param);

	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='ResettablePredicate']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/ResettablePredicate", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicateInvoker")]
	public interface IResettablePredicate : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='ResettablePredicate']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicateInvoker, Lorvovo.SDK.Base")]
		void Reset ();

	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='SignificantMoveListener']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker")]
	public interface ISignificantMoveListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='SignificantMoveListener']/method[@name='getMoveThreshold' and count(parameter)=0]"
		float MoveThreshold {
			// getMoveThreshold and setMoveThreshold together make up this one C# property, and
			// each accessor carries its own Register: ()F returns a float and (F)V takes one. Each
			// names the invoker handler that Java reaches when a managed class implements the
			// interface.
			[Register ("getMoveThreshold", "()F", "GetGetMoveThresholdHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base")]
			get;
			// Because this setter is registered as well, Java callers can reach setMoveThreshold
			// on a managed implementation, so that implementation must support both reading and
			// writing the threshold.
			[Register ("setMoveThreshold", "(F)V", "GetSetMoveThreshold_FHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='SignificantMoveListener']/method[@name='onSignificantMove' and count(parameter)=0]"
		[Register ("onSignificantMove", "()V", "GetOnSignificantMoveHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base")]
		void OnSignificantMove ();

	}
}

namespace IO.Lorvovo.Sdk.Persistence.Fileio {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']"
	[Register ("io/lorvovo/sdk/persistence/fileio/BaseFileIOProcessor", "", "IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker")]
	public interface IBaseFileIOProcessor : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Only a getter is registered, so Java sees getUseEncryption ()Z and no setter. A managed
		/// implementation decides on its own which value it reports.
		/// </summary>
		bool UseEncryption {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']/method[@name='getUseEncryption' and count(parameter)=0]"
			[Register ("getUseEncryption", "()Z", "GetGetUseEncryptionHandler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']/method[@name='copyRaw' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File']]"
		[Register ("copyRaw", "(Ljava/io/File;Ljava/io/File;)V", "GetCopyRaw_Ljava_io_File_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		void CopyRaw (global::Java.IO.File source, global::Java.IO.File destination);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']/method[@name='openFileInputStream' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("openFileInputStream", "(Ljava/io/File;)Ljava/io/InputStream;", "GetOpenFileInputStream_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::System.IO.Stream OpenFileInputStream (global::Java.IO.File sourceFile);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']/method[@name='openFileOutputStream' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("openFileOutputStream", "(Ljava/io/File;)Ljava/io/OutputStream;", "GetOpenFileOutputStream_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::System.IO.Stream OpenFileOutputStream (global::Java.IO.File destinationFile);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']/method[@name='read' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("read", "(Ljava/io/File;)[B", "GetRead_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		byte[] Read (global::Java.IO.File source);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='BaseFileIOProcessor']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.io.File']]"
		[Register ("write", "([BLjava/io/File;)V", "GetWrite_arrayBLjava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		void Write (byte[] byteArray, global::Java.IO.File destination);

	}
}

namespace IO.Lorvovo.Sdk.Persistence.Fileio {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='ImageFileIOProcessor']"
	[Register ("io/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor", "", "IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker")]
	public interface IImageFileIOProcessor : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='ImageFileIOProcessor']/method[@name='readImage' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.graphics.BitmapFactory.Options']]"
		[Register ("readImage", "(Landroid/net/Uri;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetReadImage_Landroid_net_Uri_Landroid_graphics_BitmapFactory_Options_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::Android.Graphics.Bitmap ReadImage (global::Android.Net.Uri sourceUri, global::Android.Graphics.BitmapFactory.Options options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='ImageFileIOProcessor']/method[@name='readImage' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='android.graphics.BitmapFactory.Options']]"
		[Register ("readImage", "(Ljava/io/File;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetReadImage_Ljava_io_File_Landroid_graphics_BitmapFactory_Options_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::Android.Graphics.Bitmap ReadImage (global::Java.IO.File source, global::Android.Graphics.BitmapFactory.Options options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence.fileio']/interface[@name='ImageFileIOProcessor']/method[@name='writeImage' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.Bitmap.CompressFormat'] and parameter[3][@type='int'] and parameter[4][@type='java.io.File']]"
		[Register ("writeImage", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap$CompressFormat;ILjava/io/File;)V", "GetWriteImage_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_ILjava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		void WriteImage (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.Bitmap.CompressFormat compressFormat, int quality, global::Java.IO.File destination);

	}
}
