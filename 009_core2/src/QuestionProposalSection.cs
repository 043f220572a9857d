/*
 * Shows one questionnaire question's proposals in a RecyclerView whose adapter calls back into
 * this section. An answer reloads the page's proposals and updates the continue button, a select
 * item navigates the page to it, and feedback goes to ShowFeedback. UpdateAlpha is true for every
 * section whose stack index differs from the page's current index.
 */
using Android.Views;
using Android.Widget;

internal partial class QuestionProposalSection : TypedGroupHost<QuestionnaireHost>
{
	private Android.Support.V7.Widget.RecyclerView recyclerView;

	public core2.OoQuestionViewModel ViewModel;

	private int stackIndex;

	protected override bool UpdateAlpha
	{
		get
		{
			return this.stackIndex != Container.Page.CurrentIndex;
		}
	}

	public QuestionProposalSection(core2.OoQuestionViewModel value, float itemsVisibleAlpha, int stackIndex) : base(string.Empty)
	{
		this.ViewModel = value;
		this.alphaFactor = itemsVisibleAlpha;
		this.stackIndex = stackIndex;
	}

	/// <summary>
	/// The question's proposals; an answer reloads them and the continue button, a list opens its
	/// choices.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		this.recyclerView = new Android.Support.V7.Widget.RecyclerView(inflater.Context, null) { Id = Resource.Id.questionnaire_proposals };
		this.recyclerView.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(inflater.Context));
		this.recyclerView.SetAdapter(new lu.telvevel.snetmobile.OoQuestionnaireAdapter(Activity, this.ViewModel, RefreshProposals, NavigateToItem, info => ShowFeedback(true, info)));
		ScreenView = this.recyclerView;
	}

	private void RefreshProposals()
	{
		Container.Page.ReloadProposals();
		Container.ManageContinueButton();
	}

	internal override void NotifyDataSetChanged()
	{
		this.recyclerView.GetAdapter().NotifyDataSetChanged();
	}

	public void NavigateToItem(core2.OoBaseSelectItem selectItem)
	{
		Container.Page.NavigateTo(selectItem);
	}

	public void PopPage()
	{
		core2.smobile.Navigator.Pop(core2.smobile.AppSettings.af);
	}

	public View FindInputItemView()
	{
		// FindIndex gives -1 when no OoInputItem exists, so after the +1 shift position 0 is
		// looked up; an input at index 2 fetches position 3. The layout manager returns null for a
		// position that is not laid out.
		int index = this.ViewModel.Proposals.FindIndex(x => x is core2.OoInputItem) + 1;
		return this.recyclerView.GetLayoutManager().FindViewByPosition(index);
	}
}
