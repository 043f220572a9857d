using System;
using core2;

class ColoredSectionInfo : SectionInfo
{
    public core2.SColors Colors { get; private set; }

    /// <summary>
    /// Passes null as the base's second argument, and the description as its third.
    /// </summary>
    public ColoredSectionInfo(String mYellowISectionTitle1_, String mDescription_, SColors AmyColorT_) : base(mYellowISectionTitle1_, null, mDescription_)
	{
        this.Colors = AmyColorT_;
    }

    public ColoredSectionInfo(String mYellowISectionTitle1_, String mDescription_, string mSubLabelDescription, core2.SColors AmyColorT_) : base(mYellowISectionTitle1_, mDescription_, mSubLabelDescription)
    {
        this.Colors = AmyColorT_;
    }
}
