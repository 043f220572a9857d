/*
 * Data for a package's detail view; Options and Settings are internal, so only this assembly can
 * set them.
 */
using System.Collections.Generic;

namespace core2
{
public class OoPackageDetails
{
    public string Title;
    public string Subtitle;
    public string Description;
    public string[] InfoListing;
    public VPOFees Fees;
    internal List<ListItem> Options;
    internal ProductCardDataItem Settings;
}
}
