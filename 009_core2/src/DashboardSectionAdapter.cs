/*
 * Presents a list of dashboard sections as a sectioned list, where each section gives its rows
 * plus one extra trailing row for its end action when it has one. Counting and lookup use the same
 * arithmetic, so the row index equal to the row count is the end action.
 */
using System;
using core2;
using System.Collections.Generic;

internal abstract class DashboardSectionAdapter : SectionAdapterBase
{
    protected List<FinSitDashboardSection> sections;

    protected DashboardSectionAdapter(Android.Content.Context pContext, List<FinSitDashboardSection> pSections) : base(pContext)
    {
        sections = pSections;
    }

    /// <summary>
    /// Defaults to clickable cards; subclasses can override the getter to turn this off.
    /// </summary>
    protected virtual bool IsCardClickable {
        get{return true;}
    }

    override public int GetSectionsCount()
    {
        return sections.Count;
    }

    /// <summary>
    /// Example: 3 rows and an end action give 4; null rows and an end action give 1.
    /// </summary>
    override public int GetRowsCount(int pSectionIndex)
    {
        FinSitDashboardSection section = sections[pSectionIndex];
        var sectionRows = 0;

        if (section.rows != null)
            sectionRows = section.rows.Length;

        if (section.endAction != null)
            return sectionRows + 1;
        else
            return sectionRows;
    }

    override public Object GetSectionAt(int pSectionIndex)
    {
       return sections[pSectionIndex];
    }

    override public Object GetRowAt(int pSectionIndex, int pRowIndex)
    {
        FinSitDashboardSection section = sections[pSectionIndex];

        // The index one past the last row maps to the end action. Null rows count as zero rows
        // here.
        var sectionRows = section.rows != null ? section.rows.Length : 0;
        if (sectionRows == pRowIndex)
            return section.endAction;

        // Any index below the row count returns the row's product, not the row itself.
        return section.rows[pRowIndex].product;
    }

}
