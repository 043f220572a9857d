/*
 * Barcode scanning screen. The camera view is inflated from the page layout, follows the page's
 * resume and pause, and hands each code it reads to the presenter through OnQRCodeReceived. Close,
 * and the feedback shown after an error, end the navigation chain, while manual entry asks the
 * presenter for the form. Which permissions have been requested is kept as one boolean per
 * permission name in private shared preferences, and the rationale check compares that flag with
 * Android's own answer.
 */
using IO.Lorvovo.Sdk.Barcode;
using IO.Lorvovo.Sdk.Barcode.Entity;
using Net.Doo.Snap.Camera;
using Android.Content;
using System;
using Android.Widget;

internal partial class BarcodeScannerPage : SequentialPage<ScannerPresenterBase>, IErrorReceiverView, IViewPresenter, IDataBindable, BarcodeDetectorFrameHandler.IResultHandler
{
	public static string PreferencesName = StringTable.GetString(102279);
	private BarcodeDetectorFrameHandler barcodeDetectorFrameHandler;
	private ScanbotCameraView scanbotCameraView;
	private FrameLayout container;

	public BarcodeScannerPage()
	{
	}

	internal override bool BackButtonWasPressed()
	{
		core2.smobile.Navigator.StopChain(true, null);
		return true;
	}

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.barcode_scanner, container, false);
		this.container = ScreenView.FindViewById<FrameLayout>(Resource.Id.scanner_container);
		this.scanbotCameraView = ScreenView.FindViewById<ScanbotCameraView>(Resource.Id.scanbot_camera_view);
		this.scanbotCameraView.CodeScanned += OnCodeScanned;
		ScreenView.FindViewById(Resource.Id.close_button).Click += OnCloseClicked;
		ScreenView.FindViewById(Resource.Id.enter_manually_button).Click += OnEnterManuallyClicked;
	}

	protected override void ManageData()
	{
	}

	public override void OnResume()
	{
		base.OnResume();
		// The camera view is resumed and paused along with the page, after the base page's own
		// handling.
		this.scanbotCameraView.OnResume();
	}

	public override void OnPause()
	{
		base.OnPause();
		this.scanbotCameraView.OnPause();
	}

	public void OnErrorReceived(string error)
	{
		// The chain is not stopped here. It is ended by the action handed to ShowFeedback along
		// with the message.
		ShowFeedback(false, error, () =>
		{
			core2.smobile.Navigator.StopChain(false, null);
		}, true);
	}

	public void StopScanning()
	{
		core2.smobile.Navigator.StopChain(false, null);
	}

	public bool HasPermissionRationaleChanged(string permission)
	{
		bool requested = IsPermissionRequested(permission);
		bool showRationale = ShouldShowRequestPermissionRationale(permission);
		// True when exactly one of the two holds. For example, requested before with no rationale
		// to show gives true != false, so true. Never requested with no rationale gives false.
		return requested != showRationale;
	}

	public void MarkPermissionRequested(string permission)
	{
		ISharedPreferencesEditor editor = Context.GetSharedPreferences(PreferencesName, FileCreationMode.Private).Edit();
		// The key is the permission string itself. Commit writes synchronously, so
		// IsPermissionRequested sees the flag at once.
		editor.PutBoolean(permission, true);
		editor.Commit();
	}

	public bool IsPermissionRequested(string permission)
	{
		return Context.GetSharedPreferences(PreferencesName, FileCreationMode.Private).GetBoolean(permission, false);
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		StopScanning();
	}

	private void OnIncompleteScan(object sender, EventArgs e)
	{
		string message = StringTable.GetString(102299);
		OnErrorReceived(message);
	}

	private void OnUnrecognizedScan(object sender, EventArgs e)
	{
		OnErrorReceived(StringTable.GetString(101488));
	}

	/// <summary>
	/// The code the camera read goes to the presenter. The SDK's own path, its frame handler and
	/// ScanResultCallback, needs its Java side for a BarcodeScanningResult's items.
	/// </summary>
	private void OnCodeScanned(object sender, string code)
	{
		Page.OnQRCodeReceived(code);
	}

	private void OnEnterManuallyClicked(object sender, EventArgs e)
	{
		Page.PopScannerGoToForm();
	}

	private sealed class ScanResultCallback
	{
		public BarcodeScannerPage owner;
		public BarcodeScanningResult scanResult;

		internal void ReportFirstBarcode()
		{
			// Assumes at least one barcode item, and reports only the first item's text.
			owner.Page.OnQRCodeReceived(scanResult.BarcodeItems[0].Text);
		}
	}
}
