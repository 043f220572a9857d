using core2;

/// <summary>
/// Context of an open bank response.
/// </summary>
internal partial class OpenBankResponseHandler : RedirectionState {
	#region public getters/setters
	/// <summary>
	/// Current open bank response.
	/// </summary>
	public SGOpenBankResponse OpenBankResponse { get; set; } = null;
	
	public string Reference { get; private set; } = null;
	
	public string ContextId { get; private set; } = null;

	public string PaymentId { get; private set; } = null;
	
	public string TokenValue { get; private set; } = null;
	#endregion

	public OpenBankResponseHandler(string pReference, string pContextId, string pPaymentId, string pTokenValue)
		: base(InvokationSource.open_banking, RedirectionTarget.none, null)
	{
		Reference = pReference;
		ContextId = pContextId;
		PaymentId = pPaymentId;
		TokenValue = pTokenValue;
	}

	#region Popup context determination
	/// <summary>
	/// Page type of the current response.
	/// </summary>
	/// <returns>OpenBankPageTypeEnum.UNKNOWN if the type is unknown.</returns>
	private OpenBankPageTypeEnum GetPageType() {
		string reference = this.Reference;
		// The reference alone picks the consent pages; each page type accepts either of two
		// reference values.
		if (reference == StringTable.GetString(37135) || reference == StringTable.GetString(37139))
			return OpenBankPageTypeEnum.PAGE_AISP_CONSENT;
		if (reference == StringTable.GetString(37142) || reference == StringTable.GetString(37144))
			return OpenBankPageTypeEnum.PAGE_PIISP_CONSENT;
		// Payment pages are told apart by the first two characters of PaymentId, not by the
		// reference.
		if (reference == StringTable.GetString(37218) || reference == StringTable.GetString(37222)) {
			// A null PaymentId yields an empty type, so UNKNOWN is returned; Substring throws if
			// PaymentId is shorter than two characters.
			string type = (PaymentId?.Substring(0, 2)) ?? string.Empty;
			if (type == StringTable.GetString(37225)) return OpenBankPageTypeEnum.PAGE_SINGLE_PAYMENT;
			if (type == StringTable.GetString(37230)) return OpenBankPageTypeEnum.PAGE_RECURRING_PAYMENT;
		}
		return OpenBankPageTypeEnum.UNKNOWN;
	}
	
	/// <summary>
	/// Page description (redirection message).
	/// </summary>
	/// <returns>null if there is no response.</returns>
	public string GetDescription() {
		// GetPageType is not consulted until a response exists.
		if (OpenBankResponse == null) return null;
		return OpenBankResponse.GetDescription(GetPageType());
	}
	#endregion

	/// <summary>
	/// Applies the response and hands it to the matching controller.
	/// </summary>
	public void ApplyResponse(SGOpenBankResponse pPaymentResponse)
	{
		// The response is stored before lookup so GetPageType and the controller see the new one;
		// OpenBankResponse must not be null here.
		OpenBankResponse = pPaymentResponse;
		BasePresenter controller = smobile.Navigator.GetOpenBankController(GetPageType(), this, OpenBankResponse.IsSpecific);
		// With no matching controller, the result is shown on the view currently on top of the
		// navigator.
		if (controller == null)
		{
			ShowResult(smobile.Navigator.Peek(), null);
			return;
		}
		IViewPresenter vc = controller.GetVC();
		// A handled view already on screen is backed out of instead of navigating again.
		if (IsHandledView(vc))
		{
			controller.InvokeBack(false);
			return;
		}
		controller.InvokeNavigation(smobile.AppSettings.r);
	}

	public bool IsHandledView(IViewPresenter pVC) {
		// When the setting af is off, no view counts as handled.
		if (!smobile.AppSettings.af) return false;
		return pVC is IActionSwitchView || pVC is IActionToggleView || pVC is IActionControlView;
	}

	/// <summary>
	/// Shows the page description on pVC; dismissing it goes on through OpenLink.
	/// </summary>
	private void ShowResult(IViewPresenter pVC, string pLink) {
		pVC.ShowFeedback(true, GetDescription(), () => OpenLink(pLink), false);
	}

	/// <summary>
	/// The operation went through: its message is shown, then the flow goes on to pLink.
	/// </summary>
	internal void ShowSuccess(IViewPresenter pVC, string pLink, string pMessage) {
		pVC.ShowFeedback(true, pMessage, () => OpenLink(pLink), false);
	}

	/// <summary>
	/// The operation failed: the message, or the response's description without one, is shown
	/// before the flow is left.
	/// </summary>
	internal void ShowFailure(IViewPresenter pVC, string pMessage) {
		pVC.ShowFeedback(false, pMessage ?? GetDescription(), () => OpenLink(null), false);
	}

	internal void Leave() {
		OpenLink(null);
	}

	/// <summary>
	/// Opens pLink if any, then pops the current view if it is a handled one or stops the navigation chain.
	/// </summary>
	private void OpenLink(string pLink) {
		bool blank = string.IsNullOrEmpty(pLink);
		// An empty or null link skips opening but still pops or stops the chain.
		if (!blank) smobile.Navigator.OpenLink(pLink);
		IViewPresenter vc = smobile.Navigator.Peek();
		if (IsHandledView(vc)) smobile.Navigator.Pop(false);
		else smobile.Navigator.StopChain(true, null);
	}
}
