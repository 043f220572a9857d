/// <summary>
/// A product-list screen whose back press exits the page and reports the press as handled.
/// </summary>
internal class AppExitScreen : ProductListScreen2<TppConsentFlow>
{
    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        base.ManageView();
    }

    internal override bool BackButtonWasPressed()
    {
        Page.Exit();
        return true;
    }
}
