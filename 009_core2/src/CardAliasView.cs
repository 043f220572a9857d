/*
 * Alias editing page for a card. It gives AliasFormBase its title and card layout, and on
 * ManageView sets the subtitle and fills the input with the name of the page's ProductId. Its
 * product hooks are empty.
 */
using System.Web;

internal sealed class CardAliasView : AliasFormBase<DashboardCardAliasScreen>, ICardAliasView, AliasScreenView, IViewPresenter
{
    private Android.Widget.TextView cardNameText;
    private Android.Widget.TextView cardNumberText;
    private Android.Widget.TextView cardTypeText;
    private Android.Widget.TextView accountNameText;
    private Android.Widget.TextView accountNumberText;
    private Android.Widget.TextView expiryText;
    private Android.Widget.ImageView cardImage;

    protected override string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(125811), core2.Dict.Main);
        }
    }

    protected override int Layout
    {
        get
        {
            return Resource.Layout.card_alias_view;
        }
    }

    protected override void ManageAliasView()
    {
        SubtitleText.Text = TranslationExtensions.Translate(StringTable.GetString(125782), core2.Dict.Main);
        // This prefill triggers AliasFormBase's AfterTextChanged handler, so Page.Alias starts as
        // this name.
        AliasInput.Text = base.Page.ProductId.GetName();
        return;
    }

    protected override void PrepareProductView()
    {
    }

    protected override void ManageProductView()
    {
    }
}
