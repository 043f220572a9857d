using System.Collections.Generic;
using core2;

/// <summary>
/// Sections list rows, but a row lookup returns the row's product, not the row itself. Indices must
/// be in range, and sections must be set before any count is asked for.
/// </summary>
internal sealed class FinSitSectionAdapter : SectionAdapterBase
{
    List<FinSitDashboardSection> sections;

    public FinSitSectionAdapter(Android.Content.Context pContext, List<FinSitDashboardSection> pSections) : base(pContext)
    {
        sections = pSections;
    }

    public override int GetSectionsCount()
    {
        return sections.Count;
    }

    public override int GetRowsCount(int pSectionIndex)
    {
        return sections[pSectionIndex].rows.Length;
    }

    public override object GetSectionAt(int pSectionIndex)
    {
        return sections[pSectionIndex];
    }

    public override object GetRowAt(int pSectionIndex, int pRowIndex)
    {
        return sections[pSectionIndex].rows[pRowIndex].product;
    }
}
