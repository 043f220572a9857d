using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Content.PM;
using Android.Graphics;
using views = Android.Views;
using Android.Support.V7.Widget;
using core2;
using Android.Support.Design.Widget;
using Android.Views.Animations;

internal class ScanDocumentsFragment : SequentialPage<UploadDocumentsPage>, IReloadableView, IPaymentListener, IViewPresenter
{
	private DocumentListAdapter adapter;

	private Android.Support.V7.Widget.RecyclerView recyclerView;

	private DocumentPicker documentPicker;

	private int selectedPosition;

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The documents to upload under the page's help; a tap on a document offers the page's
	/// sections, which choose how it is supplied. The action item continues with the upload.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		recyclerView = new Android.Support.V7.Widget.RecyclerView(Context, null);
		recyclerView.SetLayoutManager(new LinearLayoutManager(Context));
		recyclerView.SetAdapter(adapter = new DocumentListAdapter(base.Page.UploadItems, OnDocumentClicked, OnDocumentClicked));
		documentPicker = new DocumentPicker(this, StartActivityForResult, StartActivityForResult);
		ScreenView = PlainColumn.Build(Context, new TextView(Context) { Text = base.Page.HelpText }, recyclerView);
		SetHeader(DisplayMode.Pending, base.Page.UploadTitle, true);
		SetActionButton(base.Page.ContinueLabel, base.Page.AreDocumentsComplete(), true);
	}

	protected override void ManageView()
	{
		ReloadView();
	}

	private void OnDocumentClicked(int position)
	{
		this.selectedPosition = position;
		new AlertDialog.Builder(Activity).SetItems(base.Page.Sections.ToArray(), (sender, e) => HandlePickerResult(e.Which)).Show();
	}

	/// <summary>
	/// The continue button is re-evaluated on every resume, because documents may have been scanned
	/// on another screen.
	/// </summary>
	public override void OnResume()
	{
		base.OnResume();
		this.ManageContinueButton(base.Page.AreDocumentsComplete());
	}

	/// <summary>
	/// A gallery pick (request code 0) becomes the contents of the tapped document.
	/// </summary>
	public override void OnActivityResult(int requestCode, int resultCode, Intent data)
	{
		base.OnActivityResult(requestCode, resultCode, data);
		if (requestCode != 0 || resultCode != (int)Result.Ok)
		{
			return;
		}
		base.Page.Documents[this.selectedPosition - 1].Contents = Convert.ToBase64String(UriExtensions.ToByteArray(data.Data, Context));
		ReloadView();
		ManageContinueButton(base.Page.AreDocumentsComplete());
	}

	/// <summary>
	/// Returning true consumes the back press; leaving is left to the exit confirmation.
	/// </summary>
	internal override bool BackButtonWasPressed()
	{
		base.Page.ConfirmExit();
		return true;
	}

	protected override void ActionButtonWasPressed()
	{
		base.Page.StartUpload();
	}

	public void ManageContinueButton(bool enabled)
	{
		this.SetActionEnabled(enabled);
	}

	public void ReloadView()
	{
		this.adapter.SetItems(base.Page.UploadItems);
	}

	/// <summary>
	/// Result 0 picks a file of the type string-table entry 130938 names, only when a picker is
	/// attached; 1 opens the selected document once the camera may be used; 2 picks a document from
	/// the gallery. Any other value is ignored.
	/// </summary>
	private void HandlePickerResult(int result)
	{
		switch (result)
		{
		case 0:
			if (this.documentPicker != null)
			{
				this.documentPicker.Pick(StringTable.GetString(130938));
			}
			break;
		case 1:
			core2.smobile.CameraHelper.RequestCameraAccess(new Action(this.OpenSelectedDocument), null);
			break;
		case 2:
			this.documentPicker.BeginPick();
			break;
		}
	}

	/// <summary>
	/// Only the default upload step toggles the busy state; other actions get the base behaviour
	/// alone.
	/// </summary>
	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);

        if (pAction == UploadDocumentsPage.DefaultStep)
		{
			this.ToggleActionLoader(true, false, true);
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);

        if (pAction == UploadDocumentsPage.DefaultStep)
		{
			this.ToggleActionLoader(false, true, false);
		}
	}

	/// <summary>
	/// selectedPosition counts one leading row, so position 1 maps to Documents[0].
	/// </summary>
	private void OpenSelectedDocument()
	{
		core2.smobile.Navigator.OpenScanDocument(base.Page.Documents[this.selectedPosition - 1]);
	}
}
