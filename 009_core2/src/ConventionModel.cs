using core2;

/// <summary>
/// View of ConventionModel: it presents the convention's documents as files.
/// </summary>
interface IConventionDocumentsView : IViewPresenter, IFilePresenter
{
}

/// <summary>
/// The documents of the robo-advice convention; each one opens as a file.
/// </summary>
internal sealed class ConventionModel : ScreenBase3<IConventionDocumentsView>, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public wsGetRoboConventionOut Convention { get; private set; }

	public ConventionModel(IViewPresenter pView) : base(pView)
	{
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsGetRoboConventionIn, wsGetRoboConventionOut>()
			.SetStartAction(smobile.comcore.wsGetRoboConvention)
			.SetSuccessHandler(OnConventionLoaded)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnConventionLoaded(wsGetRoboConventionIn request, wsGetRoboConventionOut response)
	{
		Convention = response;
		SetDataLoaded();
	}

	public bool ShowDocument(ID pDocumentId)
	{
		return InvokeDocument(pDocumentId, View);
	}

	public void Close()
	{
		smobile.Navigator.Pop(false);
	}

	protected override void CreateNavigationEvent()
	{
	}
}

/// <summary>
/// Signs the robo-advice convention; the signed document is the convention itself.
/// </summary>
internal sealed class ConventionFlow : NewsRequestPageBase, IPageHeader
{
	private readonly wsGetRoboConventionOut convention;

	public ConventionFlow(wsGetRoboConventionOut pConvention) : base(new InstructionScreen())
	{
		convention = pConvention;
	}

	protected override string GetRequestId()
	{
		return convention.pdfConvention.key;
	}

	protected override void OnSignatureSuccess(InvocationContext pContext)
	{
		smobile.NavigationDispatcher.LogAction(ActionEvent.activateRoboConvention, null);
		smobile.Navigator.StopChain(false, null);
	}

	protected override void CreateNavigationEvent()
	{
	}
}
