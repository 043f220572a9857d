/*
 * Adds an SColors set to a SectionInfo; the three-argument constructor passes a null subtitle, so
 * only the four-argument form yields a highlighted section.
 */
using System;
using core2;

class ColoredSectionInfo : SectionInfo
{
    public core2.SColors Colors { get; private set; }

    public ColoredSectionInfo(String pTitle, String pDescription, SColors pColors) : base(pTitle, null, pDescription)
	{
        this.Colors = pColors;
    }

    public ColoredSectionInfo(String pTitle, String pDescription, string pSubLabelDescription, core2.SColors pColors) : base(pTitle, pDescription, pSubLabelDescription)
    {
        this.Colors = pColors;
    }
}
