using core2;

/// <summary>
/// Context of the change of state for a consent associated to a title.
/// </summary>
internal class ConsentAuthorisationPage : ConsentAuthorisationDetailsPage
{
	#region constants
	public const int ConsentRetryLimit = 4;
	#endregion

	public ConsentAuthorisationPage(ID pGrantId, ConsentType pType, IViewPresenter pView) : base(pGrantId, pType, pView) {
	}

	private void LoadFail(wsBusinessError[] pError) {
		// Every business error gets the same message; the errors themselves are not shown.
		View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(44770), Dict.Main), () => {
			//Give back the control to the previous view.
			smobile.Navigator.Pop(false);
		}, false);
	}
}
