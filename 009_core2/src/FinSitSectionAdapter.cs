/*
 * Adapts a list of dashboard sections into a sectioned list in which each section maps to a blank
 * spacer row and each of its rows maps to that row's product. The constructor stores the sections,
 * registers one binder per model type, then calls MapPositions.
 */
using System.Collections.Generic;
using System.Linq;
using core2;

internal sealed class FinSitSectionAdapter : SectionAdapterBase
{
    List<FinSitDashboardSection> sections;

    public FinSitSectionAdapter(Android.Content.Context pContext, List<FinSitDashboardSection> pSections) : base(pContext)
    {
        sections = pSections;
        // A section row is a blank spacer; a product row shows its name and number, its edit icon
        // opens its alias, and its cards are listed under it.
        RegisterBinder<FinSitDashboardSection, lu.telvevel.snetmobile.BaseRecyclerViewHolder>(Resource.Layout.section_empty_row, view => new lu.telvevel.snetmobile.BaseRecyclerViewHolder(view), args => { });
        RegisterBinder<FinSitDashboardProduct, lu.telvevel.snetmobile.FinSitProductsAliasCardHolder>(Resource.Layout.row_finsit_account_alias, view => new lu.telvevel.snetmobile.FinSitProductsAliasCardHolder(view), BindProduct);
        // Called only after sections is assigned, since the count and lookup overrides below read
        // it.
        MapPositions();
    }

    private void BindProduct(lu.telvevel.snetmobile.BindingArgs<FinSitDashboardProduct, lu.telvevel.snetmobile.FinSitProductsAliasCardHolder> args)
    {
        FinSitDashboardProduct product = args.Model;
        args.ViewHolder.Title.Text = product.GetName();
        args.ViewHolder.Iban.Text = product.productNumberLabel;
        args.ViewHolder.RightImage.Click += (sender, e) => smobile.Navigator.OpenFinSitAccountAlias(product);
        // A null linkedProducts is treated as empty, and only entries that are
        // FinSitDashboardProductCard are kept. Each bind builds a fresh nested adapter.
        args.ViewHolder.RecyclerView.SetAdapter(new lu.telvevel.snetmobile.FinSitProductsAliasCardAdapter(args.Context, new List<FinSitDashboardProductCard>((product.linkedProducts ?? new FinSitDashboardProduct[0]).OfType<FinSitDashboardProductCard>())));
    }

    public override int GetSectionsCount()
    {
        return sections.Count;
    }

    public override int GetRowsCount(int pSectionIndex)
    {
        // A section whose rows array is null counts as having zero rows.
        return sections[pSectionIndex].rows?.Length ?? 0;
    }

    public override object GetSectionAt(int pSectionIndex)
    {
        return sections[pSectionIndex];
    }

    public override object GetRowAt(int pSectionIndex, int pRowIndex)
    {
        // Returns the row's product rather than the row, so the FinSitDashboardProduct binder
        // matches it by type.
        return sections[pSectionIndex].rows[pRowIndex].product;
    }
}
