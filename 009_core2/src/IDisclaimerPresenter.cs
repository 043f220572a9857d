/// <summary>
/// Feature model that also shows a disclaimer listing impact strings, or hides it.
/// </summary>
interface IDisclaimerPresenter : FeatureModel, IViewPresenter
{
    void HideDisclaimer();
    void PresentDisclaimer(string[] impacts);
}
