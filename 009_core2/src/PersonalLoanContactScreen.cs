using Android.Content;
using Android.Net;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

/// <inheritdoc />
/// <summary>
/// Screen for choosing how to be contacted about a personal loan.
/// </summary>
class PersonalLoanContactScreen : SequentialPage<PersonalLoanContactPage>, PageView, IViewPresenter
{
	protected override void ManageData()
	{
		
	}

	protected override void ManageView()
	{
	}

	/// <summary>
	/// The page's texts under its headline, and a button for each way to be contacted.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		TextView phone = new TextView(Context) { Id = Resource.Id.loan_contact_phone };
		phone.Click += PhoneContact_Click;
		TextView email = new TextView(Context) { Id = Resource.Id.loan_contact_email };
		email.Click += EmailContact_Click;
		ScreenView = PlainColumn.Build(Context, new TextView(Context) { Text = Page.Detail }, new TextView(Context) { Text = Page.Caption }, phone, email, new TextView(Context) { Text = Page.Note });
		SetHeader(DisplayMode.Pending, Page.Headline, true);
	}

	#region Overridden Methods

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		// The menu must already hold at least one item at this point, or GetItem(0) throws.
		ActionMenuItem = menu.GetItem(0);
		// The action item is taken before the base call.
		base.OnCreateOptionsMenu(menu, inflater);
	}

	#endregion

	private void PhoneContact_Click(object sender, System.EventArgs e)
	{
		Page.SelectContact(PersonalLoanContactEnum.PHONE);
	}

	private void EmailContact_Click(object sender, System.EventArgs e)
	{
		Page.SelectContact(PersonalLoanContactEnum.EMAIL);
	}
}
