/*
 * On success or error the view is unblocked with the same timeout, then the callback gets the
 * result on success or null on error.
 */
using System;
using core2;

internal class AuthorisationRunner {
	public const int BlockingTimeout = 20;
	
	private readonly Action<string> onRequestEnds;
	
	private readonly IViewPresenter view;

	private readonly string contextId;

	private readonly string token;

	private void LoadSuccessBuilder(string pResult) {
		view?.UnblockForAction(BlockingTimeout, true);
		onRequestEnds?.Invoke(pResult);
	}

	private void LoadErrorBuilder(string pError) {
		view?.UnblockForAction(BlockingTimeout, true);
		onRequestEnds?.Invoke(null);
	}
}
