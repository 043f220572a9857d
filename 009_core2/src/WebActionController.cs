using System;

/// <summary>
/// Utility class managing the current web action.
/// </summary>
internal class WebActionController {
	public IScreen WebAction { get; private set; }
	public AuthenticationRequest Host { get; private set; }

	public WebActionController(IScreen pTarget, AuthenticationRequest pController) {
		Host = pController;
		WebAction = pTarget;
	}

	/// <summary>
	/// Updates the latest target.
	/// </summary>
	public void SetWebAction(IScreen pTarget) {
		WebAction = pTarget;
	}

	/// <summary>
	/// Accepts the web action on the current target.
	/// </summary>
	public void ReleaseAccepted() {
		// WebAction must be set before either release; Host may be null and is then skipped.
		WebAction.ReleaseWebAction(true);
		Host?.SetVerified(true);
	}

	/// <summary>
	/// Refuses the web action on the current target.
	/// </summary>
	public void ReleaseRejected() {
		WebAction.ReleaseWebAction(false);
		Host?.SetVerified(false);
	}

	/// <summary>
	/// Reports the failed response and refuses the web action.
	/// </summary>
	public void ReleaseFailed(core2.smCallResponse pResponse) {
		pResponse.HandleTechnicalError();
		ReleaseRejected();
	}

	/// <summary>
	/// Returns true if the current target accepted the web action and the call was run.
	/// </summary>
	public bool PrepareAndRun(Action call, int pCode) {
		if (call == null) return false;
		// The call runs only when the target agrees to prepare for pCode; otherwise nothing is
		// invoked and false is returned.
		bool success = WebAction.PrepareWebAction(pCode);
		if (!success) return false;
		// call is already known non-null here, so the null-conditional never skips it.
		call?.Invoke();
		return true;
	}
}
