/*
 * A package offered as an answer item, holding display data and details. It always reports
 * completion, so it never holds back its question's IsCompleted.
 */
namespace core2
{
public class OoPackageItem : OoQuestionItem
{
    public string Title;
    public string Subtitle;
    public string Code;
    public SImages Image;
    public string[] GlobalInfoListing;
    public OoPackageDetails PackageDetails;
    public string Footnote;

    public override OoQuestionItem Clone()
    {
        // References are copied, so GlobalInfoListing, Image and PackageDetails are shared with
        // the original.
        return new OoPackageItem()
               {
                   Id = Id,
                   Code = Code,
                   GlobalInfoListing = GlobalInfoListing,
                   Image = Image,
                   PackageDetails = PackageDetails,
                   Subtitle = Subtitle,
                   Title = Title,
                   Footnote = Footnote,
               };
    }

    public override bool IsCompleted()
    {
        return true;
    }
}

}
