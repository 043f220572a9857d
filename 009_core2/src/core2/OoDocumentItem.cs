/*
 * An answer item that is complete once DocumentName is non-empty; Clone copies only Id and the
 * name.
 */
namespace core2
{
public class OoDocumentItem : OoQuestionItem
{
    public string DocumentName;

    public override OoQuestionItem Clone()
    {
        return new OoDocumentItem()
               {
                   Id = Id,
                   DocumentName = DocumentName
               };
    }

    public override bool IsCompleted()
    {
        return !string.IsNullOrEmpty(DocumentName);
    }
}
}
