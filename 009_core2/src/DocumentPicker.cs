/*
 * Starts gallery picks and camera captures for a screen through two launch callbacks given at
 * construction, after camera access is requested. Each entry point stores the action to run as the
 * pending transfer, then hands it to CameraHelper.RequestCameraAccess with ShowUploadError as the
 * failure path. The gallery path opens a chooser under request code 0. The camera path writes into
 * a temporary file that SelectedFile names, under request code 1. Finish and Cancel both rerun the
 * pending transfer when one is set.
 */
using System;
using Android.Content;
using File = Java.IO.File;

internal sealed partial class DocumentPicker
{
	public const String ImageMimeType = "image/*";
	public const String PdfMimeType = "application/pdf";

	public const int ImageRequestCode = 0;
	public const int DocumentRequestCode = 1;

	private ScreenBase owner;
	private System.Action attemptDocumentTransfer;
	private System.Action<Intent, int> Ios_Media_StartGallery;
	private System.Action<Intent, int> Ios_Media_StartCamera;

	private String pSelectionType;

	public File SelectedFile { get; private set; }

	public DocumentPicker(ScreenBase pOwner, System.Action<Intent, int> pStartGallery, System.Action<Intent, int> pStartCamera)
	{
		this.owner = pOwner;
		this.Ios_Media_StartGallery = pStartGallery;
		this.Ios_Media_StartCamera = pStartCamera;
	}

	/// <summary>
	/// Runs the pending transfer once the app may read the user's pictures.
	/// </summary>
	private void manageGalleryCameraPermission()
	{
		// The pending transfer is passed as the success callback, so it must be set before this
		// call, as BeginPick and TakePhoto do.
		core2.smobile.CameraHelper.RequestCameraAccess(this.attemptDocumentTransfer, this.ShowUploadError);
	}

	private void takePhotoFromGalerry()
	{
		Intent intent = new Intent();

		// A null or empty selection type leaves the intent without a type filter.
		if (pSelectionType != null && !pSelectionType.Equals(string.Empty))
		{
			intent.SetType(pSelectionType);
		}

		intent.SetAction(StringTable.GetString(115451));

		// The literal 0 equals ImageRequestCode, which a result handler can use to read the picked
		// item from the returned intent rather than from SelectedFile.
		this.Ios_Media_StartGallery(Intent.CreateChooser(intent, ""), 0);
	}

	public void Pick(String pType)
	{
		// The type is kept in a field, so a later BeginPick without Pick reuses the last stored
		// type.
		this.pSelectionType = pType;
		this.BeginPick();
	}

	public void BeginPick()
	{
		// Replaces any earlier pending transfer, so only the most recent request runs.
		this.attemptDocumentTransfer = new System.Action(this.takePhotoFromGalerry);
		this.manageGalleryCameraPermission();
	}

	/// <summary>
	/// Stores the camera capture as the pending transfer: the photo is written to pFileName in the
	/// temporary folder, which SelectedFile then names. Request code 1 marks a camera result, read
	/// back from SelectedFile.
	/// </summary>
	public void TakePhoto(String pFileName)
	{
		this.attemptDocumentTransfer = delegate
		{
			// The file is created only when the queued action runs, so SelectedFile keeps its
			// earlier value until then.
			this.SelectedFile = new File(System.IO.Path.Combine(System.IO.Path.GetTempPath(), pFileName));
			Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
			intent.PutExtra(Android.Provider.MediaStore.ExtraOutput, FileExtensions.ToContentUri(this.SelectedFile));
			this.Ios_Media_StartCamera(intent, DocumentRequestCode);
		};
		this.manageGalleryCameraPermission();
	}

	public void ScanDocument(core2.OOBDocument pOobDocument = null)
	{
		core2.smobile.Navigator.OpenScanDocument(pOobDocument);
	}

	public void Finish()
	{
		// With no prior pick or photo request there is nothing to run.
		if (this.attemptDocumentTransfer == null)
		{
			return;
		}

		this.attemptDocumentTransfer();
	}

	public void ShowUploadError()
	{
		this.owner.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(115475), core2.Dict.Main), null, true);
	}

	public void Cancel()
	{
		// Like Finish, this runs the stored transfer when one is set.
		if (this.attemptDocumentTransfer == null)
		{
			return;
		}

		this.attemptDocumentTransfer();
	}

	public void ShowDownloadError()
	{
		this.owner.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(115560), core2.Dict.Main), null, true);
	}
}
