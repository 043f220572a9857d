/*
 * Lists saving goals per account in a RecyclerView and previews a picked image.
 * GoalsOverviewScreen builds the list in PrepareView and fills it in ManageView, which ReloadData
 * also calls, so both rely on PrepareView having set GoalsRecycler and HeaderView.
 * HeaderItemDecoration reserves the header's height above the first row. SavingGoalsAdapter gives
 * each account two or three positions, one of them a horizontal nested list fed by
 * GoalOverviewsAdapter. A goal tap goes through GoalClickListener and
 * SavingGoalsAdapter.NotifyGoalSelected to Page.OpenGoalDetails. ImagePreviewScreen reads its
 * ImageLoadRequest's URI and hands back the bitmap and raw bytes through the request's callback.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using Android.Support.V7.Widget;
using System.Collections.Generic;
using System.Linq;
using core2;
using static core2.smobile;

/// <summary>
/// The assets' header page
/// </summary>
abstract class GoalsOverviewScreen : SequentialPage<SavingGoalsScreen>, ISavingAccountsView, IViewPresenter, IReloadable
{
	/// <summary>
	/// Built on the first ManageGoalsSection call and kept afterwards, so later reloads reattach
	/// the same adapter with the account array it was given then.
	/// </summary>
	private SavingGoalsAdapter goalsAdapter;
	/// <summary>
	/// Kept so CloseAccountPicker can hide it, and set back to null once hidden.
	/// </summary>
	private AccountPickerDialog3 accountsPicker;
	protected RecyclerView GoalsRecycler;
    protected View HeaderView;
    protected HeaderItemDecoration HeaderDecoration;

    // -------------------------------------------------------------------------
	// PROPERTIES

	protected abstract int HeaderRecyclerViewLayout { get; }

	/// <summary>
	/// Applied as top padding of the header view, inside its fixed measured height (see
	/// HeaderItemDecoration.GetItemOffsets), so it reduces the room left for the header's content.
	/// </summary>
	protected abstract int HeaderTopPadding { get; }

	// ---------------------------------------------
	// ACCESSORS
	
	internal override bool HasNavigationBar => true;

	protected virtual int Layout => Resource.Layout.assets_header_layout;

	// -------------------------------------------------------------------------
	// INITIALIZATION
	protected override void ManageData()
    {
        // Nothing, overridden by children.
    }

	/// <summary>
	/// The header (HeaderRecyclerViewLayout) sits above the goals as a decoration of the list.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Layout, container, false);
		GoalsRecycler = ScreenView.FindViewById<RecyclerView>(Resource.Id.goals_recycler);
		GoalsRecycler.SetLayoutManager(new LinearLayoutManager(Context));
		// The header never becomes one of the list's children; the decoration only reserves its
		// measured height above the first item.
		HeaderDecoration = new HeaderItemDecoration(Context, GoalsRecycler, HeaderRecyclerViewLayout);
		HeaderView = HeaderDecoration.DecoratedView;
		HeaderView.SetPadding(0, HeaderTopPadding, 0, 0);
		GoalsRecycler.AddItemDecoration(HeaderDecoration);
		// The header click is hooked once here; calling ManageHeaderSection again would add a
		// second handler.
		ManageHeaderSection();
	}

	protected override void ManageView()
	{
		ManageGoalsHeaderSection();
		ManageGoalsSection();
	}

	/// <summary>
	/// The origin argument is not used: every reload reruns the whole of ManageView.
	/// </summary>
	public void ReloadData(AccountOrigin origin)
	{
		ManageView();
	}

	protected virtual void ManageHeaderSection()
    {
		this.HeaderView.Click += Header_Click;
	}

	protected virtual void ManageGoalsHeaderSection()
	{
	}

	public void ShowSavingAccounts(Account[] accounts)
	{
		// Each call builds a new picker and replaces the field; a pick arrives in
		// OnDebitAccountPicked.
		accountsPicker = new AccountPickerDialog3(Activity, null, null, accounts, OnDebitAccountPicked);
		accountsPicker.Show();
	}

	/// <summary>
	/// A goal without an id is a new one, saved on the beneficiary account.
	/// </summary>
	public void OpenSavingGoalCreation(Account beneficiary, Account[] debitAccounts)
	{
		// A null goal id marks creation; the beneficiary goes in as a one-element array next to
		// all candidate debit accounts.
		Navigator.OpenPFMGoalDetails(null, debitAccounts, new Account[] { beneficiary });
	}

	/// <summary>
	/// Closes the account picker; returns whether one was open.
	/// </summary>
	private bool CloseAccountPicker()
	{
		// Returns false, changing nothing, when no picker exists or it is no longer open.
		if (accountsPicker == null || !accountsPicker.IsOpen)
			return false;
		accountsPicker.Hide();
		// Clearing the field makes a second call return false.
		accountsPicker = null;
		return true;
	}

	protected virtual void ManageGoalsSection()
    {
		SavingGoalsAdapter goalsListAdapter = goalsAdapter;
		if (null == goalsListAdapter)
		{
			// savingGoalsByAccount is read only here, on first use; the adapter's constructor
			// turns a null array into an empty list.
			goalsAdapter = new SavingGoalsAdapter(Context, base.Page.SavingGoalsResult.savingGoalsByAccount)
			{
				OnGoalSelected = base.Page.OpenGoalDetails
			};
		}
		// SetAdapter runs on every call, so the recycler rebinds its rows even when the adapter is
		// reused.
		GoalsRecycler.SetAdapter(goalsAdapter);
	}

	// -------------------
	// LISTENERS

    // Called when the debit account has been picked.
    private void OnDebitAccountPicked(AccountPickedArgs args)
    {
		this.CloseAccountPicker();
		// FirstOrDefault yields null when the pick holds no account, and that null reaches
		// OpenGoalCreation.
		base.Page.OpenGoalCreation(args.accounts.FirstOrDefault());
	}

	private void Header_Click(object sender, EventArgs e)
	{
		base.Page.OpenSavingAccountSelection();
	}
}

class TotalGoalsScreen : GoalsOverviewScreen
{
	private Android.Widget.TextView labelText;
	private Android.Widget.TextView totalAmountText;

    // -------------------------------------------------------------------------
	// PROPERTIES

	internal override bool HasNavigationBar => true;

	protected override int HeaderRecyclerViewLayout => Resource.Layout.assets_goals_header_recyclerview_layout;

	/// <summary>
	/// 15 dp of top padding pushes the total down inside the header's fixed 70 dp height.
	/// </summary>
	protected override int HeaderTopPadding => DimensionConverter.DpToPx(15);

	protected override void ManageGoalsHeaderSection()
	{
		base.ManageGoalsHeaderSection();

		// The view is looked up in the HeaderRecyclerViewLayout header; if that layout lacks
		// goals_total_amount, FindViewById returns null and the next line throws.
		this.totalAmountText = HeaderView.FindViewById<Android.Widget.TextView>(Resource.Id.goals_total_amount);
		this.totalAmountText.Text = this.Page.SavingGoalsResult.totalAmount.GetPretty();
	}
}

/// <summary>
/// Reserves space above the first list item equal to a header view's height, which is forced rather
/// than taken from the view's content.
/// </summary>
class HeaderItemDecoration : RecyclerView.ItemDecoration
{
	public View DecoratedView;
	/// <summary>
	/// Added to the 70 dp base height; zero unless the two-argument constructor sets it.
	/// </summary>
	private readonly int extraHeight;

	public HeaderItemDecoration(View view)
	{
		this.DecoratedView = view;
	}

	public HeaderItemDecoration(View view, int extraHeight)
	{
		this.DecoratedView = view;
		this.extraHeight = extraHeight;
	}

	public HeaderItemDecoration(Context context, RecyclerView parent, int layoutId)
	{
		// Inflating with the recycler as parent but without attaching gives the header layout
		// parameters from the recycler while keeping it out of the list.
		this.DecoratedView = LayoutInflater.From(context).Inflate(layoutId, parent, false);
	}

	public override void GetItemOffsets(Android.Graphics.Rect pOutRect, View pView, RecyclerView pParent, RecyclerView.State pState)
	{
		View child = this.DecoratedView;
		// The header is measured exactly at the recycler's width and at 70 dp plus extraHeight,
		// whatever its content asks for; with extraHeight 0 it is always 70 dp tall.
		int widthSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(pParent.MeasuredWidth, Android.Views.MeasureSpecMode.Exactly);
		int heightSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(DimensionConverter.DpToPx(70) + this.extraHeight, Android.Views.MeasureSpecMode.Exactly);
		child.Measure(widthSpec, heightSpec);
		// Only the item at adapter position 0 is pushed down by the header height; every other
		// item, including one reporting NO_POSITION (-1), gets an empty rectangle.
		if (pParent.GetChildAdapterPosition(pView) == 0)
		{
			pOutRect.Set(0, this.DecoratedView.MeasuredHeight, 0, 0);
			return;
		}
		pOutRect.SetEmpty();
	}
}

/// <summary>
/// BaseAdapter over a list in which each row is a TextView showing the item's ToString().
/// </summary>
abstract class ListAdapter<TItem> : Android.Widget.BaseAdapter
{
	protected Activity Activity;
	protected List<TItem> Items;

	public ListAdapter(Activity activity, List<TItem> items)
	{
        Activity = activity;
		this.Items = items;
	}

	public override int Count => this.Items.Count;

	public override Java.Lang.Object GetItem(int position)
	{
		// Rows carry no Java object; callers read items through GetItemAt.
		return null;
	}

	public override long GetItemId(int position)
	{
		// Ids are positions, so an item's id changes when it moves.
		return position;
	}

	public TItem GetItemAt(int position)
	{
		return this.Items[position];
	}

	public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
	{
		// A recycled view is reused only if it is a TextView, otherwise a new one is made; a null
		// item throws at ToString().
		var row = convertView as Android.Widget.TextView ?? new Android.Widget.TextView(Activity);
		row.Text = GetItemAt(position).ToString();
		return row;
	}
}

/// <summary>
/// Flattens accounts into one sequence where each account takes GetColumnCount() consecutive
/// positions, one per column.
/// </summary>
class SavingGoalsAdapter : RecyclerView.Adapter
{
	private Context context;
	private PFMSavingGoalByAccount[] goalsByAccount;
	private List<GoalOverviewsAdapter> overviewAdapters;
	public Action<core2.ID> OnGoalSelected;

	public SavingGoalsAdapter(Context context, PFMSavingGoalByAccount[] goalsByAccount)
	{
		this.context = context;
		// A null array gives an ItemCount of 0.
		this.goalsByAccount = goalsByAccount ?? new PFMSavingGoalByAccount[0];
		this.overviewAdapters = new List<GoalOverviewsAdapter>();
	}

	/// <summary>
	/// The nested column lists the account's goals; the other columns show the amount given to no
	/// goal.
	/// </summary>
	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		// With 3 columns, position 7 belongs to account index 2 (7 / 3 floored) and has view type
		// 1 (7 mod 3), which OnCreateViewHolder makes a NestedListViewHolder.
		PFMSavingGoalByAccount account = this.goalsByAccount[this.GetAccountIndex(position)];
		switch (holder)
		{
			case NestedListViewHolder nested:
				// A new nested adapter is built on every bind, including rebinds of a recycled
				// holder, and each one is appended to overviewAdapters.
				GoalOverviewsAdapter overviews = new GoalOverviewsAdapter(this.context, account.savingGoals, this.NotifyGoalSelected);
				this.overviewAdapters.Add(overviews);
				// The nested list scrolls horizontally; its layout manager is replaced on each
				// bind as well.
				nested.NestedRecycler.SetLayoutManager(new LinearLayoutManager(this.context, LinearLayoutManager.Horizontal, false));
				nested.NestedRecycler.SetAdapter(overviews);
				break;
			case TwoLineViewHolder row:
				// The null-conditional leaves the text null when the account has no such amount.
				row.ValueText.Text = account.nonAffectedAmount?.GetPretty();
				break;
		}
	}

	/// <summary>
	/// For example, 4 accounts with 2 columns give 8 items.
	/// </summary>
	public override int ItemCount => this.GetColumnCount() * this.goalsByAccount.Length;

	public int GetColumnCount()
	{
		// Three columns when AppSettings.af is false, two when it is true; every position
		// calculation divides by this value or takes the remainder.
		if (!AppSettings.af)
			return 3;

		return 2;
	}

	public override int GetItemViewType(int position)
	{
		return position % this.GetColumnCount();

	}

	private int GetAccountIndex(int position)
	{
		// For non-negative positions this floor equals integer division.
		return (int)Math.Floor(position / (double)this.GetColumnCount());
	}

	private void NotifyGoalSelected(core2.ID id)
	{
		// Nothing happens when OnGoalSelected is unset; GoalsOverviewScreen sets it to
		// Page.OpenGoalDetails.
		Action<core2.ID> savingGoalCardAction = this.OnGoalSelected;
		if (null != savingGoalCardAction)
		{
			savingGoalCardAction.Invoke(id);
		}
	}

	private enum ItemKind
	{
		None = -1,
		Standard,
		Compact,
		Nested
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		if (viewType == 0)
		{
			// Both branches inflate the same item layout, so AppSettings.af makes no difference
			// for type 0.
			if (AppSettings.af)
			{
				return new GoalTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assets_goals_carousel_item_viewholder, parent, false));
			}
			return new GoalTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assets_goals_carousel_item_viewholder, parent, false));
		}
		// Type 2 occurs only with three columns, so the entity layout is used only when
		// AppSettings.af is false.
		if (viewType == 2)
		{
			return new GoalTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assets_goals_carousel_entity_viewholder, parent, false));
		}
		// Any other type, in practice 1, gets the nested horizontal list.
		return new NestedListViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assets_goals_carousel_viewholder, parent, false));
	}
}

abstract class TwoLineViewHolder : RecyclerView.ViewHolder
{
	public TextView LabelText;
	public TextView ValueText;

	/// <summary>
	/// FindViewById returns null when the inflated layout lacks an id, and binding ValueText then
	/// throws.
	/// </summary>
	protected TwoLineViewHolder(View itemView) : base(itemView)
	{
		this.LabelText = itemView.FindViewById<TextView>(Resource.Id.assets_overview_payment_item_botviewholder_upcomingpayment_date);
		this.ValueText = itemView.FindViewById<TextView>(Resource.Id.assets_overview_payment_item_botviewholder_upcomingpayment_amount);
	}
}

class GoalTextViewHolder : TwoLineViewHolder
{

	public GoalTextViewHolder(View itemView) : base(itemView)
	{
	}
}

class NestedListViewHolder : RecyclerView.ViewHolder
{
	public RecyclerView NestedRecycler;

	public NestedListViewHolder(View itemView) : base(itemView)
	{
		this.NestedRecycler = itemView.FindViewById<RecyclerView>(Resource.Id.header_goalshorizontal_recycler);
	}
}

/// <summary>
/// ListView adapter over goal overviews; each row shows a name and current amount and reports its
/// goal id when tapped.
/// </summary>
sealed class GoalsListAdapter : Android.Widget.BaseAdapter
{
	private Activity activity;
	private PFMSavingGoalOverview[] overviews;
	private Action<core2.ID> onGoalSelected;

	public override int Count
	{
		get
		{
		    // A null array counts as empty.
		    if (this.overviews == null)
		    {
		        return 0;
		    }
		    return this.overviews.Length;
		}
	}

	public GoalsListAdapter(Activity activity, PFMSavingGoalOverview[] overviews)
	{
        this.activity = activity;
	    this.overviews = overviews;
	}

	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// Rows are inflated with no parent, so the root layout parameters in the layout file are
		// ignored.
		View row = convertView ?? this.activity.LayoutInflater.Inflate(Resource.Layout.assets_goals_carousel_default_item_viewholder, null);
		PFMSavingGoalOverview overview = this.overviews[position];
		row.FindViewById<TextView>(Resource.Id.name_label).Text = overview.name;
		row.FindViewById<TextView>(Resource.Id.amount_label).Text = overview.currentAmount?.GetPretty();
		row.Click += new OverviewClickClosure { Owner = this, Overview = overview }.Run;
		return row;
	}

	internal void SetOverviews(PFMSavingGoalOverview[] overviews)
	{
	    this.overviews = overviews;
	    // Tells the list to redraw from the new array.
	    base.NotifyDataSetChanged();
	}

    /// <summary>
    /// Captures one overview so the click handler can report its id through the owner's
    /// onGoalSelected.
    /// </summary>
    private sealed class OverviewClickClosure
    {
		public GoalsListAdapter Owner;
		public PFMSavingGoalOverview Overview;

		public void Run(object sender, EventArgs e)
        {
            // Throws when onGoalSelected has not been set.
            this.Owner.onGoalSelected.Invoke(this.Overview.id);
        }
    }
}

class GoalItemHolder : Java.Lang.Object
{
    public TextView TitleText;
    public TextView SubtitleText;
    public TextView AmountText;
    public TextView DateText;
    public ImageView IconImage;
    public ImageView StatusImage;
    public ProgressBar GoalProgress;
    public ImageView ActionImage;
}

/// <summary>
/// Feeds one account's horizontal goal list; taps go to the callback handed over by
/// SavingGoalsAdapter.
/// </summary>
class GoalOverviewsAdapter : RecyclerView.Adapter
{
	private readonly Context context;
	private readonly Action<core2.ID> onGoalSelected;
	private PFMSavingGoalOverview[] overviews;

	public GoalOverviewsAdapter(Context context, PFMSavingGoalOverview[] overviews, Action<core2.ID> onGoalSelected)
	{
		this.context = context;
		// A null array gives an empty list.
		this.overviews = overviews ?? new PFMSavingGoalOverview[0];
		this.onGoalSelected = onGoalSelected;
	}

	/// <summary>
	/// A goal shows its name, amount, image and progress; tapping it selects the goal.
	/// </summary>
	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		PFMSavingGoalOverview overview = this.overviews[position];
		// Every holder from OnCreateViewHolder must derive from BaseRowHolder, or this cast
		// throws.
		BaseRowHolder row = (BaseRowHolder)holder;
		row.NameLabel.Text = overview.name;
		row.AmountLabel.Text = overview.currentAmount?.GetPretty();
		// The image loads only when the row has an icon view and the goal has image data;
		// otherwise the icon keeps whatever the recycled holder last showed.
		if (row.IconImage != null && overview.image != null)
			new ImageLoadClosure { Owner = this, Index = position, Image = row.IconImage }.Run();
		if (holder is ProgressViewHolder progress)
			progress.Progress.Progress = (int)overview.currentPercentage;
		// SetOnClickListener replaces any earlier listener, so a rebound holder reports only its
		// current goal.
		row.ItemView.SetOnClickListener(new GoalClickListener(this.onGoalSelected, overview.id));
	}

	public void SetOverviews(PFMSavingGoalOverview[] overviews)
	{
		// No change notification is sent here; the list shows the new array only after the adapter
		// is notified.
		this.overviews = overviews;
	}

	public override int ItemCount => this.overviews.Length;

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		// The view type is ignored: AppSettings.af alone chooses the layout, and only the
		// ProgressViewHolder branch gets its progress set when bound.
		if (AppSettings.af)
		{
			return new PrimaryRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assets_goals_carousel_greatitem_viewholder, parent, false));
		}
		return new ProgressViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assets_goals_carousel_default_item_viewholder, parent, false));
	}

    private sealed class ImageLoadClosure
    {
        public GoalOverviewsAdapter Owner;
        public int Index;
        public ImageView Image;

        public void Run()
        {
            // The image is read from overviews by index when Run executes, so it comes from
            // whichever array is current then.
            ImageExtensions.SetImageData(this.Image, this.Owner.overviews[this.Index].image, null, 0);
        }
    }

    private sealed class ProgressAlphaClosure
    {
        public ProgressViewHolder Owner;

		public void Run()
        {
            // 255 is full opacity for a drawable's alpha.
            this.Owner.Progress.ProgressDrawable.SetAlpha(255);
        }
    }
}

/// <summary>
/// Lets a managed callback with a fixed goal id serve as a Java click listener.
/// </summary>
class GoalClickListener : Java.Lang.Object, View.IOnClickListener, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
	private Action<core2.ID> callback;
	private core2.ID goalId;

	public GoalClickListener(Action<core2.ID> callback, core2.ID goalId)
	{
		this.callback = callback;
		this.goalId = goalId;
	}

	public void OnClick(View v)
	{
        // A null callback throws here; GoalOverviewsAdapter passes NotifyGoalSelected, which is
        // never null.
        this.callback.Invoke(this.goalId);
    }
}

class ProgressViewHolder : BaseRowHolder
{
	public ProgressBar Progress;

	public ProgressViewHolder(View itemView) : base(itemView)
	{
		this.Progress = itemView.FindViewById<ProgressBar>(Resource.Id.assets_goals_carousel_imageitem_viewholder_progress);
	}
}

/// <summary>
/// Page data for ImagePreviewScreen: the image to show and where to hand it back, both set only by
/// the constructor.
/// </summary>
sealed class ImageLoadRequest : NoNavigationScreenBase
{
	private Android.Net.Uri imageUri;
	private Action<Android.Graphics.Bitmap, byte[]> onImageLoaded;

	// -------------------------
	// ACCESSORS

	public Android.Net.Uri ImageUri
	{
		get
		{
		    return this.imageUri;
		}
	    private set
		{
		    this.imageUri=value;
		}
	}

	public Action<Android.Graphics.Bitmap, byte[]> OnImageLoaded
	{
		get
		{
		    return this.onImageLoaded;
		}
	    private set
		{
		    this.onImageLoaded=value;
		}
	}

	// -------------------------
	// CONSTRUCTORS

	public ImageLoadRequest(IImageHost host, Android.Net.Uri imageUri, Action<Android.Graphics.Bitmap, byte[]> onImageLoaded) : base(host)
	{
		this.ImageUri = imageUri;
		this.OnImageLoaded = onImageLoaded;
	}
}

partial class ImagePreviewScreen : SequentialPage<ImageLoadRequest>, IImageHost, IViewPresenter
{
    private TextView titleText;
    private TextView subtitleText;
    private ImageView previewImage;
    private ImageView actionImage;
    private int currentIndex;

    // ---------------------------------------------
    // MANAGE VIEW

    protected override void ManageData()
	{

    }

    private Android.Graphics.Bitmap image;
    /// <summary>
    /// The raw bytes are kept next to the decoded bitmap so both can be handed back together.
    /// </summary>
    private byte[] imageBytes;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.image_preview_screen, container, false);
        previewImage = ScreenView.FindViewById<ImageView>(Resource.Id.preview_image);
        actionImage = ScreenView.FindViewById<ImageView>(Resource.Id.preview_action);
        actionImage.Click += OnActionClicked;
    }

    protected override void ManageView()
	{
		// Posting defers LoadImage until the view is attached and laid out.
		this.previewImage.Post(new Action(this.LoadImage));
	}

    /// <summary>
    /// Reads the picked image and shows it.
    /// </summary>
    private void LoadImage()
    {
        // The whole stream is read into memory, and the using blocks close both streams before
        // decoding.
        using (System.IO.Stream input = Activity.ContentResolver.OpenInputStream(Page.ImageUri))
        using (System.IO.MemoryStream buffer = new System.IO.MemoryStream())
        {
            input.CopyTo(buffer);
            imageBytes = buffer.ToArray();
        }
        // DecodeByteArray returns null for data it cannot decode, which leaves the preview empty
        // and passes a null bitmap on.
        image = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
        previewImage.SetImageBitmap(image);
    }

    /// <summary>
    /// The shown image is handed back and the preview closes.
    /// </summary>
    private void OnActionClicked(object sender, EventArgs e)
    {
        // If LoadImage has not run yet, both values are still null here.
        Page.OnImageLoaded?.Invoke(image, imageBytes);
        Navigator.Pop(false);
    }

    private void PerformActionClick()
    {
        // Goes through the same handler as a real tap, so it also closes the preview.
        this.actionImage.PerformClick();

    }
}
