using System;
using core2;

/// <summary>
/// Abstract RoboInvest overview presenter.
/// </summary>
internal abstract partial class RoboInvestProfileScreen : ScreenBase3<IChartRefresher>, IRoboInvestProfilePresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	/// <summary>
	/// Investment profile.
	/// </summary>
	RoboInvestProfile investProfile;

	/// <summary>
	/// Simulation result.
	/// </summary>
	RoboProfileSimulation[] simulations;

	/// <summary>
	/// Simulation date.
	/// </summary>
	DateTime profileDate;

	Amount profileAmount;

	/// <summary>
	/// All the details about this product.
	/// </summary>
	public RoboInvestProfile InvestProfile
	{
		get => investProfile;
		private set => investProfile = value;
	}

	/// <summary>
	/// Simulation result.
	/// </summary>
	public RoboProfileSimulation[] Simulations
	{
		get => simulations;
		private set => simulations = value;
	}

	/// <summary>
	/// Simulation date.
	/// </summary>
	public DateTime ProfileDate
	{
		get => profileDate;
		private set => profileDate = value;
	}

	public Amount ProfileAmount
	{
		get => profileAmount;
		private set => profileAmount = value;
	}

	Amount profileLimit;

	public Amount ProfileLimit
	{
		get
		{
			return this.profileLimit;
		}
		private set
		{
			this.profileLimit = value;
		}
	}
	
	bool isSequential;

	public const int DefaultVersion = 1;

	public abstract void ShowRoboContract();

	public bool IsSequential
	{
		get
		{
			return this.isSequential;
		}
		private set
		{
			this.isSequential = value;
		}
	}

	/// <summary>
	/// Title.
	/// </summary>
	public string Title => TranslationExtensions.Translate(StringTable.GetString(60015), Dict.Main);

	/// <summary>
	/// Title comment.
	/// </summary>
	public string Caption => string.Empty;
	
	protected RoboInvestProfileScreen(IViewPresenter view, bool flag) : base(view)
	{
		// Set once here; the setter is private, so the flag cannot change after construction.
		this.IsSequential = flag;
	}

	/// <summary>
	/// Load the investment profile.
	/// </summary>
	public override void Init()
	{
		base.Init();

		// The load starts on Init, so the profile is requested every time the screen is
		// initialised.
		CreateServiceCall<wsGetRoboInvestProfileIn, wsGetRoboInvestProfileOut>()
			.SetStartAction(smobile.comcore.wsGetRoboInvestProfile)
			.SetSuccessHandler(OnProfileLoaded)
			.SetBusinessErrorsHandler(OnProfileError)
			.Run();
	}

	/// <summary>
	/// Keeps the loaded profile and its simulations, then redraws the chart.
	/// </summary>
	private void OnProfileLoaded(wsGetRoboInvestProfileIn request, wsGetRoboInvestProfileOut response)
	{
		InvestProfile = response.investProfile;
		Simulations = response.simulations;
		ProfileDate = response.profileDate;
		ProfileAmount = response.profileAmount;
		ProfileLimit = response.profileLimit;
		SetDataLoaded();
		View.RefreshChart();
	}

	private void OnProfileError(wsBusinessError[] errors)
	{
		string message = null;

		// Same fallback as for payments: the first error's client message, or generic text when
		// none is usable.
		if (errors?.Length > 0)
		{
			message = errors[0]?.clientMsg;
		}

		if (string.IsNullOrEmpty(message))
		{
			message = TranslationExtensions.Translate(StringTable.GetString(59974), Dict.Main);
		}

		// Errors are shown through a dialog with title, message and button text instead of inline
		// feedback.
		smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(59980), Dict.Main), message, TranslationExtensions.Translate(StringTable.GetString(60066), Dict.Main));
	}

	public void ReturnToSourceRoot()
	{
		smobile.Navigator.ReturnToSourceRoot(base.Navigation.Source);
	}

	/// <summary>
	/// Informations sur un enregistrement.
	/// </summary>
	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRoboSubscriptionOverview, base.Navigation.Source, null);
	}
}
