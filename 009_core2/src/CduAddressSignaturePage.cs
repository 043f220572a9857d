/*
 * Runs a reauthentication flow through a DortelioController built in the constructor. On success
 * it hides the loader, dispatches a back request and stops the navigation chain; on failure it
 * tells the view that reauthentication failed.
 */
using System;
using core2;

internal class CduAddressSignaturePage : SamlAuthPortal, ICduAddressSignaturePresenter, IScreen, ICancellable, ISubtitledView, core2.IInternetServiceBound, core2.IRemoteWithSessionC, core2.IDataBound, core2.IModalSmall
{
	private Action onCompleted;

	public CduAddressSignaturePage(IViewPresenter view, Action onCompleted)
		: base(view, StringTable.GetString(34349))
	{
		this.onCompleted = onCompleted;
		authFlow = new DortelioController(this, new AuthenticationRequest
		{
			OnSuccess = OnReauthSuccess,
			OnFailure = OnReauthFailed
		});
	}

	protected void OnReauthSuccess(InvocationContext context)
	{
		VC?.ToggleLoader(false);
		smobile.DispatchEvent(new BackRequestedEvent());
		CompleteChain();
	}

	private void CompleteChain()
	{
		// The first StopChain argument is true when setting af or setting r is set. The completion
		// callback from the constructor is passed only when setting v is set; otherwise null goes
		// in its place.
		bool flag = smobile.AppSettings.af || smobile.AppSettings.r;
		if (smobile.AppSettings.v)
		{
			smobile.Navigator.StopChain(flag, onCompleted);
		}
		else
		{
			smobile.Navigator.StopChain(flag, null);
		}
	}

	protected void OnReauthFailed(InvocationContext context)
	{
		(VC as IReauthView).ReauthFailed();
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUAddressSignature, this.Navigation.Source, null);
	}
}
