/*
 * List of options shown either as a plain dialog or as a view sliding into a given container,
 * chosen once in the constructor by whether a container was passed. Both paths build the view
 * lazily through Init, attach the adapter, and report a tapped row, corrected for a header, to the
 * selection action. In container mode, Hide slides the view out; at the animation's end it removes
 * the view and drops the container. After that IsOpen is false and Show has nothing to show into.
 */
using System;
using Android.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using lu.telvevel.snetmobile;

internal partial class SlidingOptionsPanel
{
	private Android.Widget.ViewSwitcher viewSwitcher;
	protected Action<int> optionSelected;
	protected Activity hostActivity;
	protected IListAdapter listAdapter;
	protected AbsListView listView;
	protected View containerView;
	public Dialog dialog;
	public ViewGroup containerGroup;
	private EventHandler shownHandler;
	private EventHandler dismissedHandler;
	private EventHandler cancelledHandler;

	protected SlidingOptionsPanel()
	{
	}

	/// <summary>
	/// Without a container the panel is shown as a dialog.
	/// </summary>
	protected SlidingOptionsPanel(Activity pActivity, IListAdapter pAdapter, Action<int> pOptionSelected, ViewGroup pContainer = null)
	{
		hostActivity = pActivity;
		listAdapter = pAdapter;
		optionSelected = pOptionSelected;
		containerGroup = pContainer;
		if (pContainer == null)
		{
			dialog = new Dialog(pActivity);
		}
	}

	/// <summary>
	/// Vertical slide distance in pixels for both animations. With the default of -2, the view
	/// starts two pixels above its place and slides into it.
	/// </summary>
	protected virtual int Height => -2;

	protected virtual int Layout => Resource.Layout.BottomSheetDialog;

	protected virtual bool HasHeaderView => false;

	protected virtual void AttachAdapter()
	{
		this.listView.Adapter = this.listAdapter;
	}

	/// <summary>
	/// In container mode this is true from construction until the hide animation ends, whether or
	/// not Show has run.
	/// </summary>
	public bool IsOpen => (this.dialog != null && this.dialog.IsShowing) || this.containerGroup != null;

	public virtual void Show()
	{
		if (this.dialog != null)
		{
			this.ShowAsDialog();
			return;
		}
		if (this.containerGroup != null)
		{
			this.ShowInContainer();
		}
	}

	private void ShowInContainer()
	{
		this.Init();
		this.AttachAdapter();
		// A view that already has a parent is not added again, because AddView throws for a child
		// that already has a parent.
		if (this.containerView.Parent == null)
		{
			this.containerView.Visibility = ViewStates.Visible;
			this.containerGroup.AddView(this.containerView);
		}
		TranslateAnimation translateAnimation = new TranslateAnimation(0, 0, Height, 0)
		{
			Duration = 300
		};
		// The end listener is attached only when a shown handler is already set at this point.
		if (this.shownHandler != null)
		{
			translateAnimation.AnimationEnd += this.OnShowAnimationEnd;
		}
		this.containerView.StartAnimation(translateAnimation);
	}

	/// <summary>
	/// Builds the panel's view from its layout the first time it is shown.
	/// </summary>
	protected virtual void Init()
	{
		if (this.containerView != null)
		{
			return;
		}
		this.containerView = LayoutInflater.From(this.hostActivity).Inflate(Layout, null);
		this.listView = this.containerView.FindViewById<AbsListView>(Resource.Id.bottom_sheet_list);
		this.listView.ItemClick += this.OnItemClicked;
	}

	private void ShowAsDialog()
	{
		this.Init();
		this.AttachAdapter();
		this.dialog.SetContentView(this.containerView);
		this.dialog.Show();
		if (this.shownHandler != null)
		{
			this.OnDialogShown(this.dialog, EventArgs.Empty);
		}
	}

	/// <summary>
	/// A dialog is dismissed; a hosted panel slides out and leaves its container when the
	/// animation ends.
	/// </summary>
	public void Hide()
	{
		if (this.dialog != null)
		{
			this.dialog.Dismiss();
			return;
		}
		if (this.containerGroup == null)
		{
			return;
		}
		TranslateAnimation translateAnimation = new TranslateAnimation(0, 0, 0, Height)
		{
			Duration = 300
		};
		translateAnimation.AnimationEnd += this.OnHideAnimationEnd;
		this.containerView.StartAnimation(translateAnimation);
	}
	public virtual void Cancel()
	{
		this.Hide();
		if (this.cancelledHandler == null)
		{
			return;
		}
		this.cancelledHandler(this, null);
	}

	protected void OnItemClicked(object sender, AdapterView.ItemClickEventArgs e)
	{
		// With a header row, list positions start one too high: position 3 becomes option 2, and
		// the header itself gives -1.
		int position = HasHeaderView ? e.Position - 1 : e.Position;
		OptionClicked(position);
	}

	protected virtual void OptionClicked(int position)
	{
		if (this.dialog != null)
		{
			this.dialog.Dismiss();
		}
		if (this.optionSelected == null)
		{
			return;
		}
		this.optionSelected(position);
	}

	private void OnShowAnimationEnd(object sender, Animation.AnimationEndEventArgs e)
	{
		this.shownHandler(sender, null);
	}

	private void OnDialogShown(object sender, EventArgs e)
	{
		this.shownHandler(sender, null);
	}

	private void OnHideAnimationEnd(object sender, Animation.AnimationEndEventArgs e)
	{
		this.containerGroup.RemoveView(this.containerView);
		this.containerGroup = null;
	}
}
