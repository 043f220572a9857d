/*
 * Lets the user choose a beneficiary phone number from the page's contact items or type one in. On
 * the first pass only, ManageView subscribes to search text changes and reads the device contacts
 * through the content resolver. Each contact's phone rows come from a second query keyed by its
 * id. Contacts with at least one number are de-duplicated by name and appended to
 * Page.ContactItems. Picking a number copies the name, image and that single number into
 * Page.SelectedContact and calls SelectManualBeneficiary. Multi-number contacts get a dialog for
 * the choice.
 */
using System;
using System.Linq;
using core2;
using Android.Database;
using Android.Provider;
using Android.Text;
using Android.Widget;

internal partial class ContactPickerPage : SequentialPage<BeneficiaryPage>, IContinueButtonView, IViewPresenter
{
	#region Views

	protected RelativeLayout RootLayout { get; private set; }
	protected EditText SearchBox { get; private set; }
	protected TextView EmptyText { get; private set; }
	protected ContactListAdapter Adapter { get; private set; }
	protected Android.Support.V7.Widget.RecyclerView RecyclerView { get; private set; }

	#endregion
	#region Member variables
	private int pScrollPosition;
	private System.Collections.Generic.List<ShareContentModel> phoneContacts;
	#endregion
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.contact_picker_page, container, false);
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		ManageHeaderView();
		ManageContactList();
	}

	private void ManageHeaderView()
	{
	}

	/// <summary>
	/// Lists the page's contacts; the phone's own contacts are read once, on the first pass.
	/// </summary>
	private void ManageContactList()
	{
		SearchBox = ScreenView.FindViewById<EditText>(Resource.Id.contact_search);
		EmptyText = ScreenView.FindViewById<TextView>(Resource.Id.contact_empty);
		EmptyText.Text = Page.BeneficiaryNoResult;
		EmptyText.Visibility = Android.Views.ViewStates.Gone;
		ManageRecycleContact();
		// A new adapter over the full Page.ContactItems is built on every pass, so any earlier
		// search filter is dropped from the list.
		Adapter = new ContactListAdapter(Activity, Page.ContactItems, ChoosePhone, SelectContact);
		RecyclerView.SetAdapter(Adapter);
		// phoneContacts doubles as a first-pass flag. Once it is set, later passes neither
		// subscribe to TextChanged again nor append the device contacts a second time.
		if (phoneContacts != null)
		{
			return;
		}
		phoneContacts = new System.Collections.Generic.List<ShareContentModel>();
		SearchBox.TextChanged += OnSearchTextChanged;
		BrowseContact();
	}

	/// <summary>
	/// The typed text filters the list and is the number a manual search looks for.
	/// </summary>
	private void OnSearchTextChanged(object sender, TextChangedEventArgs args)
	{
		string text = args.Text.ToString();
		// Empty text restores the full list. Otherwise a new list keeps contacts whose name holds
		// the text, ignoring case, or whose numbers hold it as a substring. For example, "12"
		// matches a contact with the number "0612345".
		var items = text.Length == 0 ? Page.ContactItems : Page.ContactItems.Where(new ContactFilter { textArgs = args }.Matches).ToList();
		Adapter.SetItems(items);
		Adapter.NotifyDataSetChanged();
		EmptyText.Visibility = items.Count == 0 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
		// The typed text replaces SelectedContact's numbers, so the continue button submits it as
		// a manual number. The button is enabled only while text is present.
		Page.SelectedContact.Tags = new System.Collections.Generic.List<string> { text };
		DisplayContinueButton(text.Length > 0);
	}

	/// <summary>
	/// One contact row: its name, and its phone numbers read from the phone rows of its id.
	/// </summary>
	private void ReadContact(ICursor cursor)
	{
		var contact = new ShareContentModel
		{
			Title = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.DisplayName)),
			Rank = new ImageContent()
		};
		string id = cursor.GetString(cursor.GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.Id));
		// ReadPhone adds each number to Tags and its type label to Items in the same order, so the
		// two lists pair up by index.
		GetContactList(Android.App.Application.Context.ContentResolver.Query(ContactsContract.CommonDataKinds.Phone.ContentUri, null, ContactsContract.CommonDataKinds.Phone.InterfaceConsts.ContactId + " = ?", new[] { id }, null), new PhoneLoader { contact = contact, owner = this }.ReadPhone);
		// Contacts with no phone number are left out.
		if (contact.Tags.Count > 0)
		{
			phoneContacts.Add(contact);
		}
	}

	/// <summary>
	/// Contacts that share a name are shown once.
	/// </summary>
	private void AddPhoneContacts()
	{
		// GroupBy keeps the first contact per Title in query order. Two entries named "Ann" with
		// different numbers show only the first entry's numbers.
		Page.ContactItems.AddRange(phoneContacts.GroupBy(ContactSelectors.Instance.SelectName).Select(ContactSelectors.Instance.SelectFirst));
		Adapter.NotifyDataSetChanged();
	}

	private void ChoosePhone(ShareContentModel contact)
	{
		// Each choice reads as "label number", and the dialog's Which index points into Tags.
		var numbers = contact.Tags.Select((number, index) => contact.Items[index] + " " + number).ToArray();
		new Android.App.AlertDialog.Builder(Activity)
			.SetTitle(Page.BeneficiaryMultiPhoneTitle)
			.SetItems(numbers, (sender, args) => SelectContact(contact, args.Which))
			.Show();
	}

	private void SelectContact(ShareContentModel contact, int phoneIndex)
	{
		Page.SelectedContact.Title = contact.Title;
		Page.SelectedContact.Rank = contact.Rank;
		// Only the chosen number is kept, so SelectedContact always leaves here with one number.
		Page.SelectedContact.Tags = new System.Collections.Generic.List<string> { contact.Tags[phoneIndex] };
		Page.SelectManualBeneficiary();
	}

	private void ManageRecycleContact()
	{
		RecyclerView = ScreenView.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.contact_list);
	}

	/// <summary>
	/// Calls action for each cursor row. An exception stops the loop and shows feedback, but
	/// onComplete still runs, so contacts read before the failure are still added.
	/// </summary>
	private void GetContactList(ICursor cursor, Action<ICursor> action, Action onComplete = null)
	{
		try
		{
			while (cursor.MoveToNext())
			{
				action?.Invoke(cursor);
			}
		}
		catch (Exception)
		{
			ShowFeedback(false, StringTable.GetString(128438), null, false);
		}

		onComplete?.Invoke();
	}

	private void LoadContacts()
	{
		GetContactList(Android.App.Application.Context.ContentResolver.Query(ContactsContract.Contacts.ContentUri, null, null, null, StringTable.GetString(128394)), ReadContact, AddPhoneContacts);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.SelectManualBeneficiary();
	}

	public void DisplayContinueButton(bool pEnabled)
	{
		SetActionButton(TranslationExtensions.Translate(StringTable.GetString(128412), Dict.Main), pEnabled, true);
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
		// Only action 1 shows the action loader; unblocking action 1 hides it again.
		if (pAction == 1)
		{
			ToggleActionLoader(true, false, true);
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);
		if (pAction == 1)
		{
			ToggleActionLoader(false, true, false);
		}
	}

	private void BrowseContact()
	{
		LoadContacts();
	}

	/// <summary>
	/// Predicate for the search. nameFilter is filled lazily with ContainsSearchText and then
	/// reused for later items.
	/// </summary>
	private sealed class ContactFilter
	{
		public TextChangedEventArgs textArgs;
		public Func<string, bool> nameFilter;

		internal bool Matches(ListItem item)
		{
			var contact = item as ShareContentModel;
			if (contact == null)
			{
				// Non-contact rows, such as NamedItem rows, never survive a filter.
				return false;
			}

			// The name test upper-cases both sides, while the number test in ContainsSearchText is
			// a case-sensitive substring match.
			if (contact.Title.ToUpper().Contains(textArgs.Text.ToString().ToUpper()))
			{
				return true;
			}

			if (nameFilter == null)
			{
				nameFilter = ContainsSearchText;
			}
			return contact.Tags.Any(nameFilter);
		}

		internal bool ContainsSearchText(string value)
		{
			return value.Contains(textArgs.Text.ToString());
		}
	}

	/// <summary>
	/// Instance supplies the key and reducer that AddPhoneContacts passes to GroupBy and Select.
	/// </summary>
	private sealed class ContactSelectors
	{
		public static Func<ShareContentModel, string> NameSelector;
		public static Func<IGrouping<string, ShareContentModel>, ShareContentModel> GroupSelector;
		public static readonly ContactSelectors Instance = new ContactSelectors();

		internal string SelectName(ShareContentModel contact)
		{
			return contact.Title;
		}

		internal ShareContentModel SelectFirst(IGrouping<string, ShareContentModel> group)
		{
			return group.First();
		}
	}

	/// <summary>
	/// Created per contact. It holds the contact being filled and the page whose Resources resolve
	/// phone type labels.
	/// </summary>
	private sealed class PhoneLoader
	{
		public ShareContentModel contact;
		public ContactPickerPage owner;

		internal void ReadPhone(ICursor cursor)
		{
			contact.Tags.Add(cursor.GetString(cursor.GetColumnIndex(StringTable.GetString(128477))));
			// GetTypeLabel turns the stored phone type number into a readable label, passing an
			// empty custom label.
			contact.Items.Add(ContactsContract.CommonDataKinds.Phone.GetTypeLabel(owner.Resources, (PhoneDataKind)cursor.GetInt(cursor.GetColumnIndex(StringTable.GetString(127527))), string.Empty));
		}
	}
}
