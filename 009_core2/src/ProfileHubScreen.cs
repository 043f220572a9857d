/*
 * Provides the profile hub: a recycler list of menu items, a review button and a profile picture
 * flow. A row tap passes the item's number to the page's NavigateTo. A picture option starts a
 * camera capture or a gallery pick through a DocumentPicker whose two callbacks both launch
 * activities for a result. OnActivityResult turns the returned image into a URI and opens an image
 * preview, and the preview hands its bytes back to be saved through the page.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

internal partial class ProfileHubScreen : SequentialPage<ProfileMenuPage>, INifView, IViewPresenter, IReloadable {
	private Android.Net.Uri imageUri;

	private Android.Support.V7.Widget.RecyclerView itemRecycler;

	private DocumentPicker documentPicker;

	private RelativeLayout revueLayout;

	private Button revueButton;

	internal override bool HasNavigationBar => false;

	protected int ContentLayoutId => Resource.Layout.profile_hub_screen;

	protected override void ManageData()
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(ContentLayoutId, container, false);
		itemRecycler = ScreenView.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.profile_items);
		itemRecycler.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
		itemRecycler.SetAdapter(new PreferenceListAdapter(Activity, base.Page.Items, OnRowClicked));
		revueLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.profile_revue_layout);
		revueButton = ScreenView.FindViewById<Button>(Resource.Id.profile_revue_button);
		revueButton.Click += OnRevueClicked;
		// Both launch callbacks are this fragment's StartActivityForResult, so camera and gallery
		// results come back to OnActivityResult here.
		documentPicker = new DocumentPicker(this, StartActivityForResult, StartActivityForResult);
	}

	/// <summary>
	/// A row carries the item number NavigateTo expects; rows without one open nothing.
	/// </summary>
	private void OnRowClicked(int position)
	{
		// For example, a TaggedItem numbered 5 opens the professional pages, while a
		// non-TaggedItem or a number of 0 or less is ignored.
		if (base.Page.Items[position] is TaggedItem row && row.Number > 0)
		{
			OnItemSelected(row.Number);
		}
	}

	public void PresentNifInformation()
	{
		// A NIF update is handled as a manual reload that resets the list rows from the page's
		// items.
		ReloadData(AccountOrigin.Manual);
	}

	/// <summary>
	/// The options are the page's PictureOptions; the third, deleting the picture, is there
	/// only while a picture is held.
	/// </summary>
	public void ShowImageSelectionBottomSheet()
	{
		new AlertDialog.Builder(Activity).SetItems(base.Page.PictureOptions.ToArray(), (sender, e) => OnPictureOptionSelected(e.Which)).Show();
	}

	/// <summary>
	/// The previewed picture is saved as the profile picture.
	/// </summary>
	private void ShowPreview(Bitmap pBitmap, byte[] pPicture)
	{
		base.Page.SaveProfilePicture(pPicture);
	}

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		ActionMenuItem = menu.GetItem(0);
		base.OnCreateOptionsMenu(menu, inflater);
	}

	private void OnPictureOptionSelected(int option)
	{
		// Option indexes follow the order of PictureOptions: 0 captures a photo, 1 picks from the
		// gallery, and 2 deletes only while a picture is held. Any other index does nothing.
		if (option == 0)
		{
			// The camera output file name comes from the string table.
			documentPicker.TakePhoto(StringTable.GetString(115649));
		}
		else if (option == 1)
		{
			documentPicker.BeginPick();
		}
		else if (option == 2 && base.Page.HasProfilePicture)
		{
			base.Page.DeleteProfilePicture();
		}
	}

	public void ReloadData(AccountOrigin origin)
	{
		(itemRecycler.GetAdapter() as PreferenceListAdapter).SetItems(base.Page.Items);
	}

	public override void OnActivityResult(int requestCode, int resultCode, Intent data)
	{
		base.OnActivityResult(requestCode, resultCode, data);
		// A cancelled or failed result leaves imageUri unchanged and opens no preview.
		if (resultCode != (int)Result.Ok)
		{
			return;
		}
		// Request code 0 is the gallery chooser, whose picked item arrives in the intent's Data.
		// Any other code, such as 1 from the camera, reads the file the picker prepared.
		if (requestCode == 0)
		{
			imageUri = data.Data;
		}
		else
		{
			imageUri = FileExtensions.ToContentUri(documentPicker.SelectedFile);
		}
		// ShowPreview receives the loaded bitmap and its bytes once the preview completes.
		new ImageLoadRequest(new ImagePreviewScreen(), imageUri, new Action<Bitmap, byte[]>(ShowPreview)).InvokeNavigation(false);
	}

	internal override bool BackButtonWasPressed()
	{
		return base.BackButtonWasPressed();
	}

	public void EnableRevue(bool pEnable)
	{
		revueLayout.Visibility = pEnable ? ViewStates.Visible : ViewStates.Gone;
		// Both the layout and the button are clickable only while the review layout
		// is shown.
		revueLayout.Clickable = revueButton.Clickable = pEnable;
	}

	public ProfileHubScreen()
	{
	}

	private void OnRevueClicked(object sender, EventArgs e)
	{
		base.Page.SaveRevue();
	}

	private void OnItemSelected(int item)
	{
		base.Page.NavigateTo(item);
	}
}
