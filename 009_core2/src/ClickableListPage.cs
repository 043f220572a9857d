/*
 * Shows lists of choices and accounts on Android screens. ClickableListPage fills a list from a
 * string array and hides itself after a pick when it is not inside a dialog. The two RecyclerView
 * adapters map each ListItem's runtime type to a view type number, inflate a layout for that
 * number and bind the item's text into the matching holder. SummaryPage, ItemListPage and
 * EmptyStatePage are sequential pages. Each builds ScreenView in PrepareView, then fills it in
 * ManageView from its Page and keeps the action button's enabled state in step with that Page.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

internal abstract class TouchGeometry
{
	/// <summary>
	/// Compares the touch X with the view's X in its parent plus its width. For a view at X 100
	/// that is 200 wide, an event at X 301 counts as beyond the edge and one at X 300 does not.
	/// </summary>
	public static bool IsBeyondRightEdge(MotionEvent motionEvent, View view)
	{
		return motionEvent.GetX() > view.GetX() + view.Width;
	}
}

internal partial class ClickableListPage : AccountPickerBase2
{
	/// <summary>
	/// Set while the options are being loaded.
	/// </summary>
	public bool IsLoadingObjects;

	public ClickableListPage(Activity pActivity, PickerHost pHost, string pTitle, IListAdapter pAdapter, Action<int> pOnSelected) : base(pActivity, pHost, pTitle, pAdapter, pOnSelected)
	{
	}

	protected override void Init()
	{
		base.Init();
		listView.ItemClick += OnItemClick;
	}

	/// <summary>
	/// Replaces the choices and the pick callback and clears the loading flag, so the page stops
	/// waiting for options once this runs. The new adapter gets one text row per array entry. When
	/// the list view does not exist yet, the adapter is only stored in listAdapter.
	/// </summary>
	public void SetOptions(string[] options, Action<int> onSelected)
	{
		IsLoadingObjects = false;
		optionSelected = onSelected;
		listAdapter = new ArrayAdapter<string>(hostActivity, Resource.Layout.list_body_text_item, options);
		if (listView != null)
		{
			AttachAdapter();
		}
	}

	/// <summary>
	/// A panel shown in a container closes once an option is picked, as the dialog does.
	/// </summary>
	private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
	{
		if (dialog == null)
		{
			Hide();
		}
	}
}

/// <summary>
/// Adapter for a mixed list in which key items and amount entries can be picked. A tap on a row
/// with a categorization selector marks that row and reports the item through RowSelected or
/// RowActivated. Items must be set before the RecyclerView asks for ItemCount, because the count is
/// read from it directly.
/// </summary>
internal sealed class MessageListAdapter : RecyclerView.Adapter
{
	private readonly Context mContext;
	public List<ListItem> Items;
	private Action rowClicked;
	public Action<TripleKeyItem> RowSelected;
	public Action<AmountEntry> RowActivated;
	private TripleKeyItem selectedKeyItem;
	private AmountEntry selectedAmount;

	public override int ItemCount
	{
		get
		{
			return Items.Count;
		}
	}

	/// <summary>
	/// The tests run in order and the first matching type wins: NamedItem gives 0, ScanRequestLabel
	/// 1, TripleKeyItem 2, ImageActionData 3 and AmountEntry 4. Any other item gives -1, for which
	/// OnCreateViewHolder returns null.
	/// </summary>
	public override int GetItemViewType(int position)
	{
		if (Items[position] as NamedItem != null)
		{
			return 0;
		}

		if (Items[position] as ScanRequestLabel != null)
		{
			return 1;
		}

		if (Items[position] is TripleKeyItem)
		{
			return 2;
		}

		if (Items[position] is ImageActionData)
		{
			return 3;
		}

		if (Items[position] is AmountEntry)
		{
			return 4;
		}

		return -1;
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		// Each case has to agree with the number GetItemViewType gives, because OnBindViewHolder
		// picks its binding by holder class and casts the item to the type that number stands for.
		switch (viewType)
		{
			case 0:
				View bodyView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.transaction_list_adapter_item, parent, false);
				return new BodyTextHolder(bodyView);
			case 1:
				View messageView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.message_list_adapter_item, parent, false);
				return new MessageViewHolder(messageView);
			case 2:
				View avatarView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.mixed_list_adapter3_item_2, parent, false);
				return new AvatarViewHolder(avatarView);
			case 3:
				View iconView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.mixed_list_adapter3_item_3, parent, false);
				return new IconLabelViewHolder(iconView);
			case 4:
				View accountView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.message_list_adapter_item_2, parent, false);
				return new AccountViewHolder(accountView);
			default:
				return null;
		}
	}

	/// <summary>
	/// Rows carry their position as Tag; the selected key item or amount keeps its highlight.
	/// </summary>
	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		// SelectRow reads this Tag back as the index into Items. It is set on every bind, so a
		// recycled row that is bound again at a new position reports the right index.
		holder.ItemView.Tag = position;
		switch (holder)
		{
			case BodyTextHolder body:
				body.BodyText.Text = ((NamedItem)Items[position]).Name;
				break;
			case MessageViewHolder message:
				message.Datee.Text = ((ScanRequestLabel)Items[position]).Text;
				break;
			case AvatarViewHolder avatar:
				avatar.TopText.Text = ((TripleKeyItem)Items[position]).Description;
				avatar.ItemView.Click += OnRowClicked;
				break;
			case IconLabelViewHolder iconLabel:
				ImageActionData data = (ImageActionData)Items[position];
				iconLabel.Label.Text = data.Label;
				// Each bind creates a handler object holding this row's data, so the click runs
				// the OnSelected of the item bound at that moment.
				iconLabel.ItemView.Click += new RowActionHandler { row = data }.OnActionClicked;
				break;
			case AccountViewHolder account:
				AmountEntry entry = (AmountEntry)Items[position];
				account.MainText.Text = entry.Title;
				// When Amount is null the text is set without calling GetPretty.
				account.Amount.Text = entry.Amount?.GetPretty();
				account.ItemView.Click += OnRowClicked;
				break;
		}
	}

	/// <summary>
	/// Only rows whose layout contains a categorization_selector go to SelectRow, so rows without a
	/// radio are never marked. rowClicked runs for every row either way.
	/// </summary>
	private void OnRowClicked(object sender, EventArgs e)
	{
		View row = (View)sender;
		if (row.FindViewById(Resource.Id.categorization_selector) != null)
		{
			SelectRow(row);
		}

		rowClicked?.Invoke();
	}

	/// <summary>
	/// The row's Tag gives the position in Items. For a TripleKeyItem or an AmountEntry, the radio
	/// is drawn as selected, the matching callback receives the item, the item is stored as the
	/// current pick, and NotifyDataSetChanged makes every row bind again. Any other item changes
	/// nothing.
	/// </summary>
	internal void SelectRow(View view)
	{
		int position = (int)view.Tag;
		ListItem item = Items[position];

		TripleKeyItem keyItem = item as TripleKeyItem;
		if (keyItem != null)
		{
			view.FindViewById(Resource.Id.categorization_selector).SetBackgroundResource(Resource.Drawable.radio_selected);
			RowSelected?.Invoke(keyItem);
			selectedKeyItem = keyItem;
			NotifyDataSetChanged();
		}

		AmountEntry amountEntry = item as AmountEntry;
		if (amountEntry == null)
			return;

		view.FindViewById(Resource.Id.categorization_selector).SetBackgroundResource(Resource.Drawable.radio_selected);
		RowActivated?.Invoke(amountEntry);
		selectedAmount = amountEntry;
		NotifyDataSetChanged();
	}

	private sealed class RowActionHandler
	{
		public ImageActionData row;

		internal void OnActionClicked(object sender, EventArgs e)
		{
			row.OnSelected.Invoke();
		}
	}
}

/// <summary>
/// Adapter over the list passed to the constructor. It uses the same first-match mapping from item
/// type to layout as the adapter above.
/// </summary>
internal sealed class MixedListAdapter2 : RecyclerView.Adapter
{
	private readonly Context mContext;
	public List<ListItem> items;

	public MixedListAdapter2(Context context, List<ListItem> items)
	{
		this.items = items;
		mContext = context;
	}

	public override int ItemCount
	{
		get
		{
			return items.Count;
		}
	}

	/// <summary>
	/// Same first-match order: NamedItem gives 0, ScanRequestLabel 1, IdPromptItem 2 and
	/// CaptionItem2 3. Anything else gives -1, which OnCreateViewHolder turns into null.
	/// </summary>
	public override int GetItemViewType(int position)
	{
		if (items[position] as NamedItem != null)
		{
			return 0;
		}

		if (items[position] as ScanRequestLabel != null)
		{
			return 1;
		}

		if (items[position] is IdPromptItem)
		{
			return 2;
		}

		if (items[position] is CaptionItem2)
		{
			return 3;
		}

		return -1;
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
			case 0:
				View chatView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.mixed_list_adapter3_item, parent, false);
				return new ChatViewHolder(chatView);
			case 1:
				View messageView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.message_list_adapter_item, parent, false);
				return new MessageViewHolder(messageView);
			case 2:
				View actionView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.mixed_list_adapter2_item, parent, false);
				return new ActionRowHolder(actionView);
			case 3:
				View headerView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.mixed_list_adapter2_item_2, parent, false);
				return new HeaderViewHolder(headerView);
			default:
				return null;
		}
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		switch (holder)
		{
			case ChatViewHolder chat:
				chat.Bind((NamedItem)items[position]);
				break;
			case MessageViewHolder message:
				message.Datee.Text = ((ScanRequestLabel)items[position]).Text;
				break;
			case ActionRowHolder action:
				IdPromptItem prompt = (IdPromptItem)items[position];
				action.TitleLabel.Text = prompt.Id;
				action.SubtitleLabel.Text = prompt.Detail;
				// The tap action is assigned rather than added, so a recycled holder runs only the
				// prompt it is bound to now.
				action.Action = prompt.OnTap;
				break;
			case HeaderViewHolder header:
				header.labelText.Text = ((CaptionItem2)items[position]).Caption;
				break;
		}
	}
}

/// <summary>
/// Header row whose single text view is looked up once, when the holder is created.
/// </summary>
internal class HeaderViewHolder : RecyclerView.ViewHolder
{
	public TextView labelText;

	public HeaderViewHolder(View view) : base(view)
	{
		labelText = view.FindViewById<TextView>(Resource.Id.label_text_2);
	}
}

internal partial class SummaryPage : SequentialPage<PaymentLimitsViewModel>, ISummaryView2, IViewPresenter
{
	protected TextView TitleText { get; private set; }

	protected TextView SubtitleText { get; private set; }

	protected TextView ValueText { get; private set; }

	protected SeekBar AmountSlider { get; private set; }

	protected override void ManageData()
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.summary_page, container, false);
	}

	/// <summary>
	/// Looks up the text views and the slider once, then shows the action button disabled. It stays
	/// disabled until something calls UpdateTitle(true).
	/// </summary>
	protected override void ManageView()
	{
		InitializeViews();
		UpdateTitle(false);
	}

	private void InitializeViews()
	{
		TitleText = ScreenView.FindViewById<TextView>(Resource.Id.summary_title);
		SubtitleText = ScreenView.FindViewById<TextView>(Resource.Id.summary_subtitle);
		ValueText = ScreenView.FindViewById<TextView>(Resource.Id.summary_value);
		AmountSlider = ScreenView.FindViewById<SeekBar>(Resource.Id.summary_slider);
	}

	/// <summary>
	/// Sets the action button's translated label and whether it can be pressed. A press reaches
	/// ActionButtonWasPressed, which submits the page.
	/// </summary>
	public void UpdateTitle(bool enabled)
	{
		SetActionButton(TranslationExtensions.Translate(StringTable.GetString(128807), core2.Dict.Main), enabled, true);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.Submit();
	}
}

/// <summary>
/// Lets the user pick an account from a RecyclerView. Each tap sets the page's source or target and
/// checks again whether the action button can be used.
/// </summary>
internal class ItemListPage : SequentialPage<AccountPickerViewModel>, IItemListView, IViewPresenter
{
	public RecyclerView ItemList;
	public AccountListAdapter3 Footer;

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ItemList = new RecyclerView(Context, null);
		ScreenView = PlainColumn.Build(Context, ItemList);
	}

	/// <summary>
	/// The accounts once they have come; the action follows whether the pick can go on.
	/// </summary>
	protected override void ManageView()
	{
		// Until the accounts exist, no adapter is set and the list stays empty. The button state
		// is still refreshed below.
		if (Page.AccountItems != null)
			ItemList.SetAdapter(Footer = new AccountListAdapter3(Activity, Page.AccountItems, OnAccountTapped));
		LoadItems();
	}

	/// <summary>
	/// A tapped account is the target of a receive and the source otherwise; the pick is then
	/// confirmed.
	/// </summary>
	private void OnAccountTapped(AmountEntry account)
	{
		if (Page.accountType == core2.AccountType.RECEIVE)
			Page.SelectTarget(account);
		else
			Page.SelectSource(account);
		// Runs after the selection, so CanContinue sees the new source or target. It also runs
		// before ConfirmSelection.
		LoadItems();
		Page.ConfirmSelection(account);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.CloseAccountPicker();
	}

	public void LoadItems()
	{
		// The button is enabled exactly when the page reports that the pick can go on.
		ShowLoading(Page.CanContinue());
	}

	public void ShowLoading(bool enabled)
	{
		SetActionButton(TranslationExtensions.Translate(StringTable.GetString(128813), core2.Dict.Main), enabled, true);
	}

	protected override void ManageData()
	{
	}
}

internal class EmptyStatePage : SequentialPage<CreditCardTokenPage>, ICreditCardView2, IViewPresenter
{
	private ImageView emptyImage;
	private ListView cardList;
	private TextView emptyLabel;

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The wallets the card is in, or the empty state when it is in none.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// The list and the empty-state image and label are all built here. ManageView decides
		// which of them are shown.
		cardList = new ListView(Context);
		emptyImage = new ImageView(Context);
		emptyLabel = new TextView(Context);
		ScreenView = PlainColumn.Build(Context, cardList, emptyImage, emptyLabel);
	}

	protected override void ManageView()
	{
		cardList.Adapter = new SimpleListAdapter(Activity, Page.CardItems);
		// Exactly one side shows. With 0 cards the image and label are Visible and the list is
		// Gone; with 3 cards the list is Visible and both others are Gone. CardItems must not be
		// null here, because its Count is read.
		ViewStates empty = Page.CardItems.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
		emptyImage.Visibility = emptyLabel.Visibility = empty;
		cardList.Visibility = empty == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;
	}
}
