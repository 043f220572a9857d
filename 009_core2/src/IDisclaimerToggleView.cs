/// <summary>
/// View that reports changes in disclaimer acceptance and shows or hides titled disclaimer text.
/// </summary>
interface IDisclaimerToggleView: IViewPresenter
{
	void ValueChanged(bool isAccepted);
	void PresentDisclaimer(string pTitle, string[] pContent);
	void HideDisclaimer();
}
