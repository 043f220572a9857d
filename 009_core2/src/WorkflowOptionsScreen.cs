/*
 * Lists authentication options for an AuthenticationFlow supplied by the caller, under a
 * translated title and subtitle set at construction. A user cancel passes the view to the flow's
 * CancelAuth. Dismissing a business error cancels with null instead.
 */
using System;
using Android.OS;
using core2;
using static core2.comcore;

internal class WorkflowOptionsScreen : ScreenBase3<IListScreen>, IAuthOptionsPresenter, IBackable, ISubtitledView, IScreen, IInternetServiceBound, IModalSmall
{
	public const int Stage = 1;

	private string title;
	private string subtitle;
	private string[] subtitles;
	public string Title
	{
		set
		{
			this.title = value;
		}
		get
		{
			return this.title;
		}
	}
	public string Subtitle
	{
		get
		{
			return this.subtitle;
		}
		set
		{
			this.subtitle = value;
		}
	}
	public string[] Subtitles
	{
		get
		{
			return this.subtitles;
		}
		set
		{
			this.subtitles = value;
		}
	}
	public string[] options;
	private AuthenticationFlow authFlow;

	public WorkflowOptionsScreen (string[] availableOptions, AuthenticationFlow flow, IViewPresenter presenter) : base (presenter)
	{
		// The caller's array is stored as is, so later changes to it show here too.
		this.options = availableOptions;
		this.authFlow = flow;
		Title = TranslationExtensions.Translate (StringTable.GetString (93039), Dict.Main);
		Subtitle = TranslationExtensions.Translate (StringTable.GetString (93048), Dict.Main);
	}

	public void CancelAuthentication ()
	{
		authFlow.CancelAuth (View);
	}

	public override void ReportBusinessError (wsBusinessError[] pErrors)
	{
		// Only the first error is read, so pErrors must hold at least one entry.
		View.ShowFeedback (false, pErrors [0].clientMsg, new Action (this.CancelFlow), false);
	}

	protected override void CreateNavigationEvent ()
	{
		return;
	}

	private void CancelFlow ()
	{
		// Unlike CancelAuthentication, this passes no view to CancelAuth.
		this.authFlow.CancelAuth (null);
	}
}
