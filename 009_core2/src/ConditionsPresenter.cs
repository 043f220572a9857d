/*
 * Conditions step where back declines and the action button accepts, both through the base page.
 */
using core2;

internal class ConditionsPresenter : SequentialPage<ConditionsView>
{
    /// <summary>
    /// Hides the base Page member behind the translated title; base.Page still reaches the page
    /// object.
    /// </summary>
    public new string Page {
        get {
            return TranslationExtensions.Translate(StringTable.GetString(124865), Dict.Main);
        }
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    internal override bool BackButtonWasPressed()
    {
        base.Page.DeclineConditions();
        return true;
    }

    protected override void ActionButtonWasPressed()
    {
        base.Page.OnAcceptConditions();
    }
}
