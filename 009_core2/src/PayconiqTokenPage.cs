/*
 * Drives SMS code entry for a token screen whose Stage is given at construction. ValidateSms sends
 * the entered code; on success the token entry is locked and the page is popped. ResendSms asks
 * for a new SMS: if no sends remain, a message is shown whose action closes the page; otherwise
 * token entry is unlocked and cleared for a new code. Both calls share one business-error handler,
 * which can also close the page for two specific error codes.
 */
#pragma warning disable 0108, 0162, 0219, 1591, 1712


internal partial class PayconiqTokenPage:ScreenBase3<ITokenLockView>, IPayconiqToken, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC {
	public const int ValidateMode = 1;
	public const int ResendMode = 2;
	public const int MaxResendCount = 2;
	public int Stage;
	public string TokenTitle = core2.PYQPresentation.TokenTitle;
	public string TokenInstruction = core2.PYQPresentation.TokenInstruction;
	public string TokenInformation = core2.PYQPresentation.TokenInformation;
	public string TokenValidation = core2.PYQPresentation.TokenValidation;
	string resendAnswer1 = core2.PYQPresentation.TokenResendAnswer1;
	string resendAnswer2 = core2.PYQPresentation.TokenResendAnswer2;
	string resendAnswer3 = core2.PYQPresentation.TokenResendAnswer3;
	string resendAnswer4 = core2.PYQPresentation.TokenResendAnswer4;
	string resendAnswer5 = core2.PYQPresentation.TokenResendAnswer5;
	public PayconiqTokenPage(IViewPresenter presenter, int stage):base(presenter) {Stage = stage;}
	public void ValidateSms(string smsCode) {
		// A null code sends no request; the code is captured by the lambda that starts the call.
		if (smsCode == null) return;
		CreateServiceCall<core2.wsPayconiqValidateSmsIn,core2.wsPayconiqValidateSmsOut>().SetStartAction((context,handler) => 
			{core2.smobile.comcore.wsPayconiqValidateSms(context,smsCode,handler);}).SetSuccessHandler(OnSmsValidated).SetBusinessErrorsHandler(HandleBusinessErrors).Start(1);
	}
	/// <summary>
	/// A validated code locks the token entry and closes the page.
	/// </summary>
	void OnSmsValidated(core2.wsPayconiqValidateSmsIn request, core2.wsPayconiqValidateSmsOut response) {
		View.LockToken();
		ClosePage();
	}
	void HandleBusinessErrors(core2.wsBusinessError[] errors) {
		if (errors == null || errors.Length == 0) {
			// An empty error list still shows a generic translated message rather than staying
			// silent.
			if (View != null) View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(86174),core2.Dict.Main), null, false); return;
		}
		// A first error without a client message is ignored.
		if (errors[0] == null || string.IsNullOrEmpty(errors[0].clientMsg)) return;
		if (errors[0].code == StringTable.GetString(86207) || errors[0].code == StringTable.GetString(86158)) {
			// For these two codes, dismissing the message closes the page.
			if (View != null) View.ShowFeedback(false, errors[0].clientMsg, CloseAfterError, true); return;
		}
		if (View != null) View.ShowFeedback(false, errors[0].clientMsg, null,false);
	}
	public void ResendSms() {
		CreateServiceCall<core2.wsPayconiqResendSmsIn,core2.wsPayconiqResendSmsOut>().SetStartAction((context,handler) => {core2.smobile.comcore.wsPayconiqResendSms(context,handler);})
		.SetSuccessHandler(OnResendSmsCompleted).SetBusinessErrorsHandler(HandleBusinessErrors).Start(2);
	}
	public void OnResendSmsCompleted(core2.wsPayconiqResendSmsIn request, core2.wsPayconiqResendSmsOut response) {
		// Zero or a negative count means the resend limit is reached; for example, SmsLeft 0 shows
		// the limit message, while 1 reopens entry.
		if (response.SmsLeft <= 0) {
			View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(86252),core2.Dict.Main), CloseAfterResendLimit, true); 
			return;
		}
		View.UnlockToken();
		View.ResetToken();
	}
	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePYQToken,Navigation.Source,null);
	}
	/// <summary>
	/// The three closing methods all pop the page, passing the result of CanReturn.
	/// </summary>
	void ClosePage() {core2.smobile.Navigator.Pop(CanReturn());}
	void CloseAfterError() {core2.smobile.Navigator.Pop(CanReturn());}
	void CloseAfterResendLimit() {core2.smobile.Navigator.Pop(CanReturn());}

}
