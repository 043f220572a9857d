/*
 * Modal screen that starts an open-banking request at the gate. It hands the parsed result, or any
 * failure, to the OpenBankResponseHandler given at construction. Both failure overloads show the
 * same failure without passing the error on.
 */
using core2;

class OpenBankPage : ScreenBase3<IScreenContent2>, IOpenBankPresenter, IScreen, IModalSmall
{
	public const int DefaultStep = 1;
	
	private OpenBankResponseHandler handler;
	
	public OpenBankPage(IViewPresenter pView, OpenBankResponseHandler pHandler): base(pView){
		handler = pHandler;
	}

	// Callback after the transaction has been executed
	void OnTaskSmCallCompleted(wsRequest pRequest, SGOpenBankResponse pResponse){
		handler.ApplyResponse(pResponse);
	}

	// error body for failed transaction
	void OnFailure(string error){
		handler.ShowFailure(View, null);
	}

	// error body for failed transaction
	void OnFailure(wsBusinessError[] error){
		handler.ShowFailure(View, null);
	}
	
	protected override void CreateNavigationEvent ()
	{		
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeOBProcessing, this.Navigation.Source, null);
	}
	
	void ExecMobileApiSmCall(
		ServiceContext context,
		comcore.comcoreResultHandler<wsRequest, SGOpenBankResponse> callback)
	{

		// A new client is built for each call and carries the caller's callback.
		var authClient = new SGOpenBankClient<SGOpenBankResponse>(callback);
		authClient.InitOpenBankRequest(handler.Reference, handler.PaymentId);
	}
}
