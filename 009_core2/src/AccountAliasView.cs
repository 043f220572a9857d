/*
 * Alias editing page for an account product. It gives AliasFormBase its title and layout, sets the
 * subtitle when the view is managed, and fills the input with the name of the page's original
 * alias. Its product hooks do nothing.
 */
using System.Web;

internal sealed class AccountAliasView : AliasFormBase<DashboardProductAliasScreen>, IAccountAliasView, AliasScreenView, IViewPresenter
{
    private Android.Widget.TextView productNameText;
    private Android.Widget.TextView productNumberText;
    private Android.Widget.TextView productTypeText;

    protected override string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(125646), core2.Dict.Main);
        }
    }

    protected override int Layout
    {
        get
        {
            return Resource.Layout.account_alias_view;
        }
    }

    protected override void ManageAliasView()
    {
        SubtitleText.Text = TranslationExtensions.Translate(StringTable.GetString(125750), core2.Dict.Main);
        // Setting Text fires the AfterTextChanged handler wired in AliasFormBase, so Page.Alias
        // starts equal to this name.
        AliasInput.Text = base.Page.OriginalAlias.GetName();
        return;
    }

    protected override void PrepareProductView()
    {
    }

    protected override void ManageProductView()
    {
    }
}
