/*
 * Runs the screen where a user picks who to send money to or request money from, and fires a
 * callback once a typed phone number resolves to a user. Init sets the title from the payment
 * type, creates an empty ContactItems list and a blank SelectedContact, then asks the
 * latest-contacts service for recent beneficiaries. ContactItems mixes heading items (NamedItem)
 * with contact entries (ShareContentModel). For a manual entry, SelectManualBeneficiary searches
 * by the number in SelectedContact.Tags[0]. A hit fills SelectedContact and hands it to the
 * callback; a miss or a business error shows feedback and hides the continue button.
 */
#pragma warning disable 0108, 0162, 0219, 1591, 1712

using System;
using System.Collections.Generic;
using System.Linq;

internal partial class BeneficiaryPage:ScreenBase3<IContinueButtonView>, IBeneficiaryPage, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC {
	public const int DefaultMode = 1;
	core2.PaymentType paymentType;
	List<ListItem> contactItems;
	ShareContentModel selectedContact;
	/// <summary>
	/// Set only by the second constructor; OnUsersSearched calls it after a successful search, so a
	/// search needs a page built with a callback.
	/// </summary>
	Func<ShareContentModel,Boolean> contactSelected;
	public core2.PaymentType PaymentType { get { return paymentType;} private set {paymentType = value;}}
	public List<ListItem> ContactItems { get { return contactItems;} private set {contactItems = value;}}
	public ShareContentModel SelectedContact { get { return selectedContact;} private set {selectedContact = value;}}
	public string Title = "";
	public string SendTitle = core2.PYQPresentation.SendTitle;
	public string RequestTitle = core2.PYQPresentation.RequestTitle;
	public string BeneficiaryHint = core2.PYQPresentation.BeneficiarieHint;
	public string BeneficiaryTo = core2.PYQPresentation.BeneficiarieTo;
	public string BeneficiaryNoResult = core2.PYQPresentation.BeneficiarieNoResult;
	public string BeneficiaryRecent = core2.PYQPresentation.BeneficiarieRecent;
	public string BeneficiaryAllContacts = core2.PYQPresentation.BeneficiarieAllContacts;
	public string BeneficiaryMultiPhoneTitle = core2.PYQPresentation.BeneficiarieMultiPhoneTitle;
	public string BeneficiaryPhoneNumberNotFound = core2.PYQPresentation.BeneficiariePhoneNumberNotFound;
	public BeneficiaryPage(core2.PaymentType type, IViewPresenter presenter):base(presenter) {
		PaymentType = type;
	}
	public BeneficiaryPage(core2.PaymentType type, Func<ShareContentModel,Boolean> onContactSelected, IViewPresenter presenter):base(presenter) {
		PaymentType = type;contactSelected = onContactSelected;
	}
	/// <summary>
	/// Title, ContactItems and SelectedContact are created before the contact call is made, because
	/// the success handler adds to ContactItems and later steps write into SelectedContact.
	/// </summary>
	public override void Init() {
		base.Init();
		Title = PaymentType == core2.PaymentType.SEND?SendTitle:RequestTitle;
		ContactItems = new List<ListItem>();
		SelectedContact = new ShareContentModel();
		// The same OnSearchFailed handler serves both this call and the user search in
		// SearchUsers.
		CreateServiceCall<core2.wsPayconiqSearchLatestContactsIn,core2.wsPayconiqSearchLatestContactsOut>()
			.SetStartAction(core2.smobile.comcore.wsPayconiqSearchLatestContacts)
			.SetSuccessHandler(OnLatestContactsLoaded)
			.SetBusinessErrorsHandler(OnSearchFailed)
			.Run();
	}
	public void OnLatestContactsLoaded(core2.wsPayconiqSearchLatestContactsIn request, core2.wsPayconiqSearchLatestContactsOut response) {
		// For two returned users, the list ends as [recent heading, user 1, user 2, all-contacts
		// heading]. With no users, only the all-contacts heading is added.
		if (response != null && response.Users != null && response.Users.Length>0) AddLatestContacts(Array.ConvertAll<core2.BeneficiaryUser, ShareContentModel>(response.Users,ToShareContent));
		ContactItems.Add(new NamedItem() {Name = BeneficiaryAllContacts});
		// Marked loaded only on success; the business-error path leaves the data unloaded.
		SetDataLoaded();
	}
	void OnSearchFailed(core2.wsBusinessError[] errors) {
		// A null or empty error array returns before any feedback, and the continue button is left
		// as it was.
		if (errors == null || errors.Length == 0) return;
		// The first error's own message wins; when it is null or empty, the generic
		// phone-not-found text is shown instead.
		if (errors[0] != null && string.IsNullOrEmpty(errors[0].clientMsg)==false) { if (View != null) View.ShowFeedback(false,errors[0].clientMsg, null, false); }
		else { if (View != null) View.ShowFeedback(false,BeneficiaryPhoneNumberNotFound, null, false); }
		View.DisplayContinueButton(false);
	}
	public void OnUsersSearched(core2.wsPayconiqSearchUsersIn request, core2.wsPayconiqSearchUsersOut response) {
		var defaultImage = new core2.ImageContent();
		defaultImage.imageType = core2.ImageTypeEnum.URL;
		defaultImage.imageURL = "";
		if (response != null && response.Users != null && response.Users.Length > 0) {
			// Only the first returned user is used, and it overwrites the first tag in place, so
			// Tags must already hold an entry.
			SelectedContact.Tags[0] = response == null?null:((response.Users[0] == null?null:response.Users[0].PhoneNumber));
			// An image not typed as a byte array but still carrying bytes is swapped for a
			// URL-typed image with an empty URL.
			if (SelectedContact.Rank != null && SelectedContact.Rank.imageType != core2.ImageTypeEnum.BYTE_ARRAY && (SelectedContact.Rank.imageByteArray==null?0:SelectedContact.Rank.imageByteArray.Length) > 0) SelectedContact.Rank = defaultImage;
			SelectedContact.Label = response == null?null:((response.Users[0] == null?null:response.Users[0].IdentifyUrl));
			contactSelected(SelectedContact);
		} else {
			// The dismiss action passed with the feedback does nothing.
			if (View != null) View.ShowFeedback(false,BeneficiaryPhoneNumberNotFound, ContactsCache.Instance.DoNothing, false);
			View.DisplayContinueButton(false);
		}
	}
	/// <summary>
	/// The recent contacts follow their own heading.
	/// </summary>
	void AddLatestContacts(ShareContentModel[] contacts) {
		ContactItems.Add(new NamedItem() {Name = BeneficiaryRecent});
		ContactItems.AddRange(contacts);
	}
	ShareContentModel ToShareContent(core2.BeneficiaryUser user) {
		// A user without an image gets an empty ImageContent, so Rank is never null for these
		// contacts.
		var contact = new ShareContentModel() {Title = user.Name, Rank = user.Image ?? new core2.ImageContent()};
		contact.Tags.Add(user.PhoneNumber);
		return contact;
	}
	void SearchUsers(string phoneNumber) {
		// The query is captured in a UserSearchRequest, whose Search method is the start action,
		// so the service receives a one-element array.
		CreateServiceCall<core2.wsPayconiqSearchUsersIn,core2.wsPayconiqSearchUsersOut>()
			.SetStartAction(new UserSearchRequest() {Query = phoneNumber}.Search)
			.SetSuccessHandler(OnUsersSearched)
			.SetBusinessErrorsHandler(OnSearchFailed)
			.Run();
	}
	internal void SelectManualBeneficiary() {
		// Tags[0] is read as the phone number to search. The action is logged after Run is called.
		SearchUsers(SelectedContact.Tags[0]);
		core2.smobile.NavigationDispatcher.LogAction(core2.ActionEvent.ActionPYQManualBeneficiary,null);
	}
	internal void StopChain() {
		core2.smobile.Navigator.StopChain(false,null);
	}
	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePYQBeneficiaries,Navigation.Source,null);
	}
	/// <summary>
	/// Holds static members and a shared Instance; this page uses Instance.DoNothing as a no-op
	/// feedback action.
	/// </summary>
	private sealed class ContactsCache {
		public static Action<core2.ServiceContext,core2.comcore.comcoreResultHandler<core2.wsPayconiqSearchLatestContactsIn,core2.wsPayconiqSearchLatestContactsOut>> LatestContactsHandler;
		public static Predicate<ListItem> AmfPredicate;
		public static Action NoResultAction;
		public static readonly ContactsCache Instance = new ContactsCache();
		public ContactsCache() {
		}
		/// <summary>
		/// Has the same signature as a start action for the latest-contacts call and forwards
		/// straight to that service.
		/// </summary>
		internal void Send(core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsPayconiqSearchLatestContactsIn,core2.wsPayconiqSearchLatestContactsOut> handler) {
			core2.smobile.comcore.wsPayconiqSearchLatestContacts(context, handler);
		}
		/// <summary>
		/// Separates contact entries from the heading items that ContactItems also holds.
		/// </summary>
		internal Boolean IsBeneficiaryItem(ListItem item) {
			return item is ShareContentModel;
		}
		internal void DoNothing() {
		}
	}
	/// <summary>
	/// Matches a model against Contact by phone tag.
	/// </summary>
	private sealed class ContactImageFilter {
		public ShareContentModel Contact;
		public Func<string,Boolean> containsPredicate;
		public ContactImageFilter() {
		}
		internal Boolean HasByteArrayImage(ShareContentModel model) {
			// On the first call, containsPredicate is cached with Contains. The result is true
			// only when some tag contains Contact's first tag and the image is a byte array; for
			// example, a tag "+32470" contains "470".
			return model.Tags.Any(containsPredicate??(containsPredicate=Contains)) && model.Rank.imageType.Equals(core2.ImageTypeEnum.BYTE_ARRAY);
		}
		internal Boolean Contains(string text) {
			return text.Contains(Contact.Tags[0]);
		}
	}
	private sealed class UserSearchRequest {
		public string Query;
		public UserSearchRequest() {
		}
		internal void Search(core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsPayconiqSearchUsersIn,core2.wsPayconiqSearchUsersOut> handler) {
			// The single query is wrapped in an array because the search service takes several
			// numbers.
			core2.smobile.comcore.wsPayconiqSearchUsers(context, new string[]{Query}, handler);
		}
	}

}
