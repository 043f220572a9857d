/*
 * Android screens for a periodic payment order and a few related views. OrpeScreenBase loads the
 * order from its page in ManageData and draws each section from it in ManageView. It wires each
 * section tap to a picker. Each picker callback writes the picked value back into the same order
 * object, redraws that section where it has one, and toggles the options menu from
 * Page.IsComplete(). The three communication text fields write every edit straight into the
 * order's communication array. The other classes pick a phone or tablet page for a chart history
 * screen, load a web chart once layout has run, block focus inside a scroll view and play a video
 * from a presenter's source.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

internal abstract partial class OrpeScreenBase<TPage> : PaymentPageBase<TPage>, IOrpeSummaryView, IVerifyResponseView, IViewPresenter where TPage : OrpePaymentBase
{
	protected Orpe orpe;
	protected View periodicitySection;
	protected TextView periodicityText;

	public override int GetId()
	{
		return 6;
	}

	public override string GetTitle()
	{
		return TranslationExtensions.Translate(StringTable.GetString(81228), Dict.Main);
	}

	public override string GetInstruction()
	{
		// The instruction depends on IsLocked: one string id while locked, another while the
		// screen is editable.
		return TranslationExtensions.Translate(StringTable.GetString(IsLocked ? 81281 : 81318), Dict.Main);
	}

	public override int LayoutRes
	{
		get
		{
			return Resource.Layout.orpe_screen;
		}
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// On phones the phone-specific setup runs before the base preparation step.
		if (smobile.AppSettings.IsPhone)
		{
			PreparePhoneView();
		}

		base.PrepareView(inflater, container);
		periodicitySection = ScreenView.FindViewById(Resource.Id.orpe_periodicity_section);
		periodicityText = ScreenView.FindViewById<TextView>(Resource.Id.orpe_periodicity);
		// These lookups come after base.PrepareView because they read from ScreenView. The array
		// order fixes which index of orpe.communication each field maps to.
		CommunicationFields = new[] { ScreenView.FindViewById<EditText>(Resource.Id.orpe_communication_1), ScreenView.FindViewById<EditText>(Resource.Id.orpe_communication_2), ScreenView.FindViewById<EditText>(Resource.Id.orpe_communication_3) };
		// Each tappable section opens its picker, and each of the three text fields pushes its
		// edits into the matching communication slot.
		headerSection.Click += DebitAccountSectionClicked;
		beneficiarySection.Click += CreditAccountSectionClicked;
		amountLabel.Click += AmountSectionClicked;
		communicationSection.Click += CommunicationSectionClicked;
		periodicitySection.Click += PeriodicitySectionClicked;
		CommunicationFields[0].TextChanged += FirstCommunicationChanged;
		CommunicationFields[1].TextChanged += SecondCommunicationChanged;
		CommunicationFields[2].TextChanged += ThirdCommunicationChanged;
	}

	/// <summary>
	/// Shows the order: its accounts, amount, periodicity and communication.
	/// </summary>
	protected override void ManageView()
	{
		PrepareDebitSection(orpe.orderingCustomerAccount);
		PrepareCreditSection(orpe.beneficiary);
		PrepareAmountSection(orpe.amount);
		periodicityText.Text = orpe.GetNicePeriodicity();
		CopyPaymentCommunicationToUI();
	}

	/// <summary>
	/// The order's communication lines fill the form's fields, where the order has one.
	/// </summary>
	public override void CopyPaymentCommunicationToUI()
	{
		// The null check sits in the loop condition, so a null communication leaves the fields
		// untouched. Otherwise each of the three fields takes the entry at its own index.
		for (int i = 0; orpe.communication != null && i < CommunicationFields.Length; i++)
			CommunicationFields[i].Text = orpe.communication[i];
	}

	protected override void ManageData()
	{
		// Every other member here reads orpe, so it stays null until this assignment runs.
		orpe = Page.CurrentOrpe;
	}

	internal override bool BackButtonWasPressed()
	{
		// Back is always consumed. A locked screen is unlocked, an edit-mode screen exits at once,
		// and a new order first asks for confirmation, with Exit as the confirm action and no
		// cancel action.
		if (IsLocked)
		{
			Enable();
		}
		else
		{
			if (Page.IsEditMode)
			{
				Exit();
			}
			else
			{
				ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(80488), Dict.Main), Exit, null);
			}
		}
		return true;
	}

	protected virtual void DebitAccountSectionClicked(object sender, EventArgs e)
	{
		// CanOpenPicker gates every section tap, so a refused tap leaves the order unchanged.
		if (!CanOpenPicker())
		{
			return;
		}

		// The picker starts from the current debit account, and its result arrives in
		// OnDebitAccountPicked.
		new DebitAccountPicker2(DebitAccountModeEnum.DEB_MODE_ORPE, orpe.orderingCustomerAccount, OnDebitAccountPicked, InvokationSource.direct_access, true, new InfoPage2(false)).InvokeNavigation(true);
	}

	protected override View PrepareCreditSection(Beneficiary pBenef)
	{
		View view = base.PrepareCreditSection(pBenef);
		SaveBeneficiaryCheckBox.CheckedChange += SaveBeneficiaryCheckedChanged;
		// The bank logo is set only when the order, its beneficiary and that beneficiary's bank
		// info are all present.
		if (orpe != null && orpe.beneficiary != null && orpe.beneficiary.bankInfo != null)
		{
			ImageExtensions.SetImageContent(view.FindViewById<ImageView>(Resource.Id.orpe_bank_logo), orpe.beneficiary.bankInfo.logoLink);
		}
		return view;
	}

	protected virtual void CreditAccountSectionClicked(object sender, EventArgs e)
	{
		if (!CanOpenPicker())
		{
			return;
		}

		// The beneficiary editor also receives the debit account and the current save-beneficiary
		// flag, and its result arrives in OnBeneficiaryPicked.
		new BeneficiaryInputModal(new BeneficiaryInputParams(DestinationAccountModeEnum.DEST_MODE_ORPE, orpe.orderingCustomerAccount, orpe.beneficiary, orpe.shouldSaveBeneficiary), OnBeneficiaryPicked, new BasicInfoPage(false)).InvokeNavigation(true);
	}

	protected virtual void AmountSectionClicked(object sender, EventArgs e)
	{
		if (!CanOpenPicker())
		{
			return;
		}

		new AmountInputModal(orpe.amount, OnAmountPicked, false, false, new OptionsMenuDialog(false, false)).InvokeNavigation(true);
	}

	protected virtual void CommunicationSectionClicked(object sender, EventArgs e)
	{
		if (!CanOpenPicker())
		{
			return;
		}

		// The current beneficiary and the default-communication flag are passed along with the
		// three lines.
		new CommunicationInputModal(new CommunicationInputParams(orpe.beneficiary, orpe.communication, orpe.newDefaultCommunication), OnCommunicationPicked, new ThreeFieldCommunicationPage(false)).InvokeNavigation(true);
	}

	protected virtual void PeriodicitySectionClicked(object sender, EventArgs e)
	{
		if (!CanOpenPicker())
		{
			return;
		}

		// The picker is seeded with the order's periodicity fields and the page's edit mode, and
		// OnPeriodicityChanged writes all four order fields back.
		new PeriodicityPicker(new PeriodicityInputParams(Page.IsEditMode, orpe.periodicity, orpe.firstMaturityDate, orpe.lastMaturityDate, orpe.periodicityByMonths), OnPeriodicityChanged, new MonthModel(false)).InvokeNavigation(true);
	}

	protected override void EnableSections()
	{
		base.EnableSections();
		// The periodicity section belongs to this class, so it is toggled alongside the base
		// sections.
		periodicitySection.Enabled = true;
	}

	protected override void DisableSections()
	{
		base.DisableSections();
		periodicitySection.Enabled = false;
	}

	public override void Exit()
	{
		Page.Exit();
	}

	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		// The base always receives true as the success value. For action 3 a failure passes true
		// as the loader's second argument and a success passes false. Action 2 always passes true,
		// and other actions only run the base step.
		base.UnblockForAction(pAction, true);
		switch (pAction)
		{
			case 2:
				ToggleActionLoader(false, true, false);
				break;
			case 3:
				ToggleActionLoader(false, !pSuccess, false);
				break;
		}
	}

	protected OrpeScreenBase()
	{
	}

	/// <summary>
	/// The three communication lines of the form, in order.
	/// </summary>
	protected EditText[] CommunicationFields;

	protected virtual bool OnDebitAccountPicked(AccountPickedArgs args)
	{
		// Only the first picked account is used. The debit section is then redrawn and the options
		// menu follows Page.IsComplete().
		orpe.orderingCustomerAccount = args.accounts[0];
		PrepareDebitSection(orpe.orderingCustomerAccount);
		ToggleOptionsMenu(Page.IsComplete());
		return true;
	}

	protected virtual bool OnBeneficiaryPicked(BeneficiaryAccountPickedArgs args)
	{
		// Same pattern as the debit callback: store the beneficiary, redraw the credit section,
		// then re-check completeness.
		orpe.beneficiary = args.beneficiary;
		PrepareCreditSection(orpe.beneficiary);
		ToggleOptionsMenu(Page.IsComplete());
		return true;
	}

	protected bool OnAmountPicked(AmountPickedArgs args)
	{
		// The picked value and currency form a new Amount that replaces the previous one.
		orpe.amount = new Amount(args.amount, args.currency);
		PrepareAmountSection(orpe.amount);
		ToggleOptionsMenu(Page.IsComplete());
		return true;
	}

	protected bool OnCommunicationPicked(CommunicationPickedArgs args)
	{
		// Stores the lines and whether they should become the new default communication.
		orpe.communication = args.communication;
		orpe.newDefaultCommunication = args.updateDefaultCommunication;
		ToggleOptionsMenu(Page.IsComplete());
		return true;
	}

	/// <summary>
	/// A last maturity date left at its default means the order has no end.
	/// </summary>
	protected void OnPeriodicityChanged(PeriodicityChangedArgs args)
	{
		orpe.periodicity = args.periodicity;
		orpe.periodicityByMonths = args.periodicityByMonths;
		orpe.firstMaturityDate = args.firstMaturityDate;
		// For example, a picker returning default(DateTime) stores null, while any other date is
		// stored as given.
		orpe.lastMaturityDate = args.lastMaturityDate == default(DateTime) ? null : args.lastMaturityDate;
		ToggleOptionsMenu(Page.IsComplete());
	}

	private void SaveBeneficiaryCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
	{
		// The save-beneficiary choice goes to the page, not to an order field set here.
		Page.SetSaveBeneficiary(e.IsChecked);
	}

	private void FirstCommunicationChanged(object sender, TextChangedEventArgs e)
	{
		// Requires orpe.communication to be non-null with at least three slots. Each change
		// overwrites slot 0 with the field's full text.
		orpe.communication[0] = CommunicationFields[0].Text;
	}

	private void SecondCommunicationChanged(object sender, TextChangedEventArgs e)
	{
		orpe.communication[1] = CommunicationFields[1].Text;
	}

	private void ThirdCommunicationChanged(object sender, TextChangedEventArgs e)
	{
		orpe.communication[2] = CommunicationFields[2].Text;
	}
}

internal sealed class OrpeScreen : OrpeScreenBase<ChainHostScreen>
{
	public OrpeScreen()
	{
	}
}

/// <summary>
/// Holds the profile shared by the chart fragments, and its NotifyDataSetChanged does nothing.
/// </summary>
internal abstract class RoboInvestChartFragmentBase : TypedFragmentHost<RoboInvestPerformanceHistoryPhonePage>
{
	protected RoboInvestProfile profile;

	protected int ChartOffset
	{
		get
		{
			// Example: a tablet gets 40 dp converted to pixels, and any other device gets 60 dp.
			return smobile.AppSettings.IsTablet ? DimensionConverter.DpToPx(40) : DimensionConverter.DpToPx(60);
		}
	}

	protected RoboInvestChartFragmentBase(string tag, RoboInvestProfile investProfile) : base(tag)
	{
		profile = investProfile;
	}

	internal override void NotifyDataSetChanged()
	{
	}
}

internal sealed class RoboInvestHistoryChartFragment : RoboInvestChartFragmentBase
{
	private readonly Action onChartLoaded;

	public RoboInvestHistoryChartFragment(string tag, RoboInvestProfile investProfile, Action chartLoaded) : base(tag, investProfile)
	{
		this.onChartLoaded = chartLoaded;
	}
}

internal partial class RoboInvestChartFragment : RoboInvestChartFragmentBase, ViewTreeObserver.IOnGlobalLayoutListener
{
	/// <summary>
	/// Passed to the web view together with the post-loading function in AttachChartInitialization.
	/// </summary>
	protected RoboInvestProfileBridge bridge;

	protected TextView headerLabel;

	protected TextView footerLabel;

	public RoboInvestChartFragment(string tag, RoboInvestProfile investProfile) : base(tag, investProfile)
	{
	}

	public override void OnDestroyView()
	{
		// The layout listener is removed before the base teardown, so it cannot fire for a
		// destroyed view.
		this.ChartWebView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
		base.OnDestroyView();
	}

	protected void AttachChartInitialization()
	{
		this.ChartWebView.AttachPostLoadingFunction(StringTable.GetString(79622), this.bridge);
	}

	protected lu.telvevel.snetmobile.ChartWebView ChartWebView;

	/// <summary>
	/// The chart is drawn once the web view has been laid out.
	/// </summary>
	public void OnGlobalLayout()
	{
		// Unregistering first means the chart is populated once per registration, not on every
		// later layout pass.
		this.ChartWebView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
		this.PopulateChart();
	}

	public void PopulateChart()
	{
		// Loading starts before the post-loading function is attached with the bridge.
		this.ChartWebView.Load();
		this.AttachChartInitialization();
	}
}

internal sealed class RoboInvestPerformanceHistoryScreen : RoboInvestProfileScreen
{
	/// <summary>
	/// Static because its result feeds the base constructor call, before the instance exists.
	/// Tablets get the tablet page and other devices the phone page.
	/// </summary>
	private static IViewPresenter CreateContent()
	{
		if (smobile.AppSettings.IsTablet)
		{
			return new RoboInvestPerformanceHistoryTabletPage(true);
		}
		else
		{
			return new RoboInvestPerformanceHistoryPhonePage(true);
		}
	}

	public override void ShowRoboContract()
	{
		// Opens the documents screen from this screen's navigation source, passing whether the
		// device is a phone.
		new ConventionModel(new DocumentsScreen()).InvokeWithSource(base.Navigation.Source, smobile.AppSettings.IsPhone);
	}

	internal RoboInvestPerformanceHistoryScreen(bool isSequential) : base(CreateContent(), isSequential)
	{
	}
}

internal sealed class RoboInvestPerformanceHistoryPhonePage : TypedTabbedPageContainer<RoboInvestPerformanceHistoryScreen>, IChartRefresher, IViewPresenter
{
	private RoboInvestChartFragment chartFragment;

	/// <summary>
	/// The phone page shows no navigation bar.
	/// </summary>
	internal override bool HasNavigationBar
	{
		get
		{
			return false;
		}
	}

	public RoboInvestPerformanceHistoryPhonePage(bool isSequential)
	{
		IsSequential = isSequential;
	}

	protected override void ManageData()
	{
	}

	protected override void ActionButtonWasPressed()
	{
		Page.ShowRoboContract();
	}

	internal override bool BackButtonWasPressed()
	{
		// When Page.IsSequential is true, the press is left unhandled so the default back behavior
		// applies.
		if (Page.IsSequential)
		{
			return false;
		}

		Page.ReturnToSourceRoot();
		return true;
	}

	protected override NavigationEvent GetEvent(TabbedPage page)
	{
		return NavigationEvent.none;
	}

	internal override bool OnPageChanged(TabbedPage source, TabbedPage target)
	{
		return true;
	}

	public void RefreshChart()
	{
		// Needs chartFragment to be set. The call reloads the chart and reattaches its
		// initialization.
		chartFragment.PopulateChart();
	}

	private void ChartLoaded()
	{
		RefreshChart();
	}
}

internal class RoboInvestPerformanceHistoryTabletPage : SequentialPage<RoboInvestPerformanceHistoryScreen>, IChartRefresher, IViewPresenter
{
	private RoboInvestChartFragment chartFragment;

	public RoboInvestPerformanceHistoryTabletPage(bool isSequential) : base(isSequential)
	{
	}

	protected override void ManageData()
	{
	}

	protected override void ActionButtonWasPressed()
	{
		Page.ShowRoboContract();
	}

	internal override bool BackButtonWasPressed()
	{
		// Same rule as on the phone page: sequential pages leave back to default handling, and
		// others return to the source root.
		if (Page.IsSequential)
		{
			return false;
		}

		Page.ReturnToSourceRoot();
		return true;
	}

	public void RefreshChart()
	{
		chartFragment.PopulateChart();
	}

	private void ChartLoaded()
	{
		RefreshChart();
	}

	private class ChartPageFragment : RoboInvestChartFragment
	{
		private RoboInvestPerformanceHistoryTabletPage owner;

		public ChartPageFragment(string tag, RoboInvestProfile investProfile, RoboInvestPerformanceHistoryTabletPage page) : base(tag, investProfile)
		{
			owner = page;
		}
	}
}

namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Reports focus as already handled and lists no focusables, so focus never reaches its
	/// children through focus search or descendant requests.
	/// </summary>
	public class NonFocusableScrollView : ScrollView
	{
		public NonFocusableScrollView(Context context) : base(context)
		{
		}

		public NonFocusableScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public NonFocusableScrollView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		protected override bool OnRequestFocusInDescendants(int direction, Rect previouslyFocusedRect)
		{
			// Returning true tells Android that focus was taken, although no child is given it.
			return true;
		}
		public override IList<View> GetFocusables(FocusSearchDirection direction)
		{
			// A new empty list gives focus search no target inside this view.
			return new List<View>();
		}
	}
}

internal class FixedAmountPickerOptions : DialogPageBase
{
	public override int GetId()
	{
		return 3;
	}

	public override string GetTitle()
	{
		return TranslationExtensions.Translate(StringTable.GetString(79772), Dict.Main);
	}

	public override string GetInstruction()
	{
		return TranslationExtensions.Translate(StringTable.GetString(79854), Dict.Main);
	}

	public override string GetContinue()
	{
		return TranslationExtensions.Translate(StringTable.GetString(79808), Dict.Main);
	}

	/// <summary>
	/// The modal flag is passed for both base parameters.
	/// </summary>
	public FixedAmountPickerOptions(bool isModal) : base(isModal, isModal)
	{
	}
}

internal class FirstPageNavigator : BasePresenter, IVideoScreen, IScreen
{
	private string videoSource;

	/// <summary>
	/// Set only by the constructor, and VideoPage reads it to start playback.
	/// </summary>
	public string VideoSource
	{
		get
		{
			return this.videoSource;
		}
		private set
		{
			this.videoSource = value;
		}
	}

	/// <summary>
	/// The presenter builds its own VideoPage as the view it drives.
	/// </summary>
	public FirstPageNavigator(string source) : base(new VideoPage())
	{
		this.VideoSource = source;
	}

	protected override void CreateNavigationEvent()
	{
	}
}

internal class VideoPage : SequentialPage<FirstPageNavigator>, IVideoView, IViewPresenter
{
	private VideoView videoView;

	protected override void ManageData()
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// The video view is created in code and wrapped in a single-column layout that becomes the
		// screen view.
		videoView = new VideoView(inflater.Context, null);
		ScreenView = PlainColumn.Build(inflater.Context, videoView);
	}

	/// <summary>
	/// The video plays the presenter's source.
	/// </summary>
	protected override void ManageView()
	{
		videoView.SetVideoPath(Page.VideoSource);
		// Playback starts as soon as the path is set, each time the view is managed.
		videoView.Start();
	}

	internal override bool BackButtonWasPressed()
	{
		// Back is always reported as handled after Page.CanReturn() is called.
		Page.CanReturn();
		return true;
	}

	public VideoPage()
	{
	}
}
