using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration
{
	/// <summary>
	/// <para>Params for customizing the Barcode Scanner screen</para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class BarcodeScannerConfigurationParams : global::Java.Lang.Enum {
		/// <summary>
		/// <para>A list of accepted barcode document formats. If set, barcodes found with unaccepted formats will be ignored during detection.</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.Core.Barcode.BarcodeDocumentFormat" />[] Type: <see cref="T:IO.Lorvovo.Sdk.Core.Barcode.BarcodeDocumentFormat" />[]</para>
		/// </summary>
		[Register ("ACCEPTED_DOCUMENT_FORMATS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams AcceptedDocumentFormats => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ACCEPTED_DOCUMENT_FORMATS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>A barcode timeout in milliseconds for auto-cancel if nothing was recognized.</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("AUTO_CANCEL_TIMEOUT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams AutoCancelTimeout => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("AUTO_CANCEL_TIMEOUT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Filter barcode detection results based on the set of accepted barcode types.</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeFormat" />[] Type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeFormat" />[]</para>
		/// <para>Deprecated This parameter is deprecated and will be removed in the future. In order to filter the formats please use <see cref="P:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams.AcceptedDocumentFormats" />. This parameter serves only as a switch between QR_CODE (<see cref="P:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams.BarcodeFormatsFilter" /> = QR_CODE) and other code formats (<see cref="P:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams.BarcodeFormatsFilter" /> = POOR_QUALITY_CODE).</para>
		/// </summary>
		[Register ("BARCODE_FORMATS_FILTER")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeFormatsFilter => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_FORMATS_FILTER.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Choosing the source of the barcode image. Either from canceled or all images</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Generator.Configuration.BarcodeImageGenerationType" /> Type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Generator.Configuration.BarcodeImageGenerationType" /></para>
		/// </summary>
		[Register ("BARCODE_IMAGE_GENERATION_TYPE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeImageGenerationType => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_IMAGE_GENERATION_TYPE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set a custom configured camera module.</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.UI.Camera.CameraOpenCvMode" /> Type: <see cref="T:IO.Lorvovo.Sdk.UI.Camera.CameraOpenCvMode" /></para>
		/// </summary>
		[Register ("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraModule => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom color instead of default one for filling shadow overlay of the camera surface</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraOverlayColor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set camera preview zoom level from range [1, 4]</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("CAMERA_ZOOM_FACTOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraZoomFactor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_ZOOM_FACTOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>decimal value range for camera</para>
		/// <para>Accepted type: <see cref="T:Android.Util.Range" /> Type: <see cref="T:Android.Util.Range" /></para>
		/// </summary>
		[Register ("CAMERA_ZOOM_RANGE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraZoomRange => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_ZOOM_RANGE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom title string instead of default one of the cancel button</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CancelButtonTitle => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set delay after focus complete</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("DELAY_AFTER_FOCUS_COMPLETE_MS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams DelayAfterFocusCompleteMs => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("DELAY_AFTER_FOCUS_COMPLETE_MS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom title string instead of default one of the "enable camera" button</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EnableCameraButtonTitle => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom explanation text of "enable camera" button</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EnableCameraExplanationText => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>contains one of Barcode, Machine_Readable_Zone or Qr_Code</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.EngineMode" /> Type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.EngineMode" /></para>
		/// </summary>
		[Register ("ENGINE_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EngineMode => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENGINE_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom aspect ratio of the scan finder (default: A4 aspect ratio (1 / 1.4142))</para>
		/// <para>Accepted type: <c><see cref="T:System.Double" /></c><format cref="double" /> Type: <c>double</c></para>
		/// </summary>
		[Register ("FINDER_ASPECT_RATIO")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderAspectRatio => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_ASPECT_RATIO.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set border color of the finder</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderLineColor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom stroke width of the scan finder rectangle</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderLineWidth => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Text hint inside of the finder rectangle.</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("FINDER_TEXT_HINT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderTextHint => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom color for the finder text hint</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderTextHintColor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>If true, the device's flash will be turned on after camera is initialized.</para>
		/// </summary>
		[Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FlashEnabled => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set to true to enable GS1 special character decoding if supported. Default is false.</para>
		/// </summary>
		[Register ("GS1_DECODING_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams Gs1DecodingEnabled => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("GS1_DECODING_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set the maximum allowed length for barcode scan results. Negative values are ignored.</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("MAXIMUM_TEXT_LENGTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams MaximumTextLength => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MAXIMUM_TEXT_LENGTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set the minimum size of the quiet zones surrounding 1D codes as a multiple of the X dimension.</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("MINIMUM_1D_QUIET_ZONE_SIZE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams Minimum1dQuietZoneSize => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_1D_QUIET_ZONE_SIZE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set the minimum allowed length for barcode scan results. Negative values are ignored.</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("MINIMUM_TEXT_LENGTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams MinimumTextLength => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_TEXT_LENGTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Possible checksum algorithms to validate MSI/Plessey barcodes.</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.Barcode.Results.BarcodeScannerResult_MSI_Plessey_ChecksumAlgorithm" />[] Type: <see cref="T:IO.Lorvovo.Sdk.Barcode.Results.BarcodeScannerResult_MSI_Plessey_ChecksumAlgorithm" />[]</para>
		/// </summary>
		[Register ("MSI_PLESSEY_CHECKSUM_ALGORITHMS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams MsiPlesseyChecksumAlgorithms => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MSI_PLESSEY_CHECKSUM_ALGORITHMS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Lock the screen orientation</para>
		/// <para>Accepted type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationLockMode" /> Type: <see cref="T:IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationLockMode" /></para>
		/// </summary>
		[Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams OrientationLockMode => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>If true, a specific success beep sound is played every time a barcode was detected. Default is false.</para>
		/// </summary>
		[Register ("SUCCESS_BEEP_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams SuccessBeepEnabled => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUCCESS_BEEP_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom background color for the toolbar of the Scanner screen</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarBackgroundColor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom color instead of default one of the active top bar buttons</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarButtonsColor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>Set custom color instead of default one of the inactive top bar buttons</para>
		/// <para>Accepted type: <c><see cref="T:System.Int32" /></c><format cref="int" /> Type: <c>int</c></para>
		/// </summary>
		[Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarButtonsInactiveColor => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// <para>If true the text on the buttons will be rendered in "all caps" (uppercase letters), otherwise in both upper- and lowercase letters, as usual. Default is true.</para>
		/// </summary>
		[Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams UseButtonsAllCaps => global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// This gives the raw JNI class handle for other binding code in this assembly. The handle
		/// belongs to the members table and lives as long as the type, so callers must not delete
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Java API peer reference.</summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This returns the same shared table as the static lookups. Instances hold no
			// per-object member cache.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the base binding layer that this class is
		/// where dispatch through the generated members stops. Both must point at this type's own
		/// peer, or inherited calls would resolve against the wrong class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This reads the same class handle as class_ref. Keep the two in sync if the members
			// table is ever replaced.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type that matches ThresholdClass. The base type compares the runtime
		/// type against it to decide whether a call can go straight to the bound Java method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type passed to the members table constructor, which is this
			// class itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Instances are only made by the runtime when it wraps an existing Java enum constant; the
		/// constructor is internal, so callers cannot create new settings. The ownership flag
		/// decides whether the wrapper takes over the given reference or makes its own.
		/// </summary>
		internal BarcodeScannerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Gets the value of the <c>key</c> constant.</summary>
		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// The key string is read through a nonvirtual call because the Java type is a
				// final enum, so no override could exist. The returned local reference is handed
				// to GetString with TransferLocalRef, so the managed string owns it and it is
				// released after conversion. Callers should not free it again.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is declared new because it hides the inherited Java.Lang.Enum static of the same
		/// name. It is bound to this class's own static valueOf, so it returns this type directly
		/// with no cast.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public static new unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";

			// The managed string is copied into a new Java string whose local reference this
			// method owns. It must be deleted in the finally block even when the call throws,
			// because local references are only freed when the native frame returns, and a
			// long-lived thread calling this in a loop would otherwise fill the local reference
			// table.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot is allocated on the stack because valueOf takes exactly one
				// string. The slot count must match the JNI signature in the id above; a mismatch
				// would pass garbage to the Java side.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf throws IllegalArgumentException when the name matches no
				// constant, and NullPointerException on null. That exception surfaces here as a
				// Java exception, not as a null result. The name must be the Java constant name,
				// such as "FLASH_ENABLED", not the C# property name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject with TransferLocalRef takes ownership of the returned local reference.
				// Because Java enum constants are singletons, repeated lookups of the same name
				// resolve to the same Java instance, so comparing the returned wrappers by handle
				// is consistent.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This only releases the argument string. The result reference was already handed
				// over to GetObject above, so it is not deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Values is also declared new for the same reason. Each call asks Java for a fresh array,
		/// which is the language rule for enum values(), so changing the returned array does not
		/// affect the constants or later calls. The order follows Java declaration order, not the
		/// order of the properties in this file.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public static new unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams[] Values ()
		{
			// The id joins the Java method name and its JNI signature with a dot. It must match
			// the Java declaration exactly, including the array prefix "[" on the return type.
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The whole Java array is converted into a managed array of wrappers in one step, and
			// the array's local reference is given up through TransferLocalRef. With the thirty
			// settings above, that is one wrapper per constant for each call.
			return (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams));
		}

		/// <summary>
		/// Every static field read, method call and type handle in this class goes through this one
		/// members table, keyed by the Java class name. If the Java package or class is renamed,
		/// this string and every JNI signature string below must change with it, or each lookup
		/// fails at run time rather than at build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams));
	}
}
