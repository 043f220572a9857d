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
	#endregion
	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		ManageHeaderView();
		e();
	}

	private void ManageHeaderView()
	{
	}

	private void ManageRecycleContact()
	{
		RecyclerView = ScreenView.FindViewById<Android.Support.V7.Widget.RecyclerView>(2131298014);
	}

	/// <summary>
	/// Runs the action once per row; any exception stops the loop and shows one error message
	/// instead of failing the page.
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

		// onComplete runs even after a failure, so the caller always gets to finish with whatever
		// rows were read.
		onComplete?.Invoke();
	}

	private void LoadContacts()
	{
		// The query has no projection or filter, so every contact and column is returned, sorted
		// by the string-table order clause.
		GetContactList(Android.App.Application.Context.ContentResolver.Query(ContactsContract.Contacts.ContentUri, null, null, null, StringTable.GetString(128394)), j, k);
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
		// Action 1 toggles the loading state; BlockForAction and UnblockForAction pass opposite
		// flags so the two calls undo each other.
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

	private sealed class ContactFilter
	{
		public TextChangedEventArgs textArgs;
		public Func<string, bool> nameFilter;

		/// <summary>
		/// A contact matches on its title, ignoring case, or on any tag containing the search text,
		/// with case kept. For example, "ann" finds the title "Anna" but not the tag "ANN".
		/// </summary>
		internal bool Matches(ListItem item)
		{
			var contact = item as ShareContentModel;
			// Non-contact rows, such as section headers, never match, so they are dropped from
			// filtered results.
			if (contact == null)
			{
				return false;
			}

			if (contact.Title.ToUpper().Contains(textArgs.Text.ToString().ToUpper()))
			{
				return true;
			}

			if (nameFilter == null)
			{
				// The predicate is created on first use and then reused for the rest of the
				// filtering.
				nameFilter = ContainsSearchText;
			}
			return contact.Tags.Any(nameFilter);
		}

		internal bool ContainsSearchText(string value)
		{
			return value.Contains(textArgs.Text.ToString());
		}
	}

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

	private sealed class PhoneLoader
	{
		public ShareContentModel contact;
		public ContactPickerPage owner;

		/// <summary>
		/// Each phone row adds its number to Tags and its type label to Items, so the two lists
		/// stay index-aligned.
		/// </summary>
		internal void ReadPhone(ICursor cursor)
		{
			contact.Tags.Add(cursor.GetString(cursor.GetColumnIndex(StringTable.GetString(128477))));
			contact.Items.Add(ContactsContract.CommonDataKinds.Phone.GetTypeLabel(owner.Resources, (PhoneDataKind)cursor.GetInt(cursor.GetColumnIndex(StringTable.GetString(127527))), string.Empty));
		}
	}
}
