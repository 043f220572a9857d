/*
 * Signing page that carries a list of ids beside an OOBDocument and empties the base navigation
 * event.
 */
using System.Collections.Generic;
using core2;

internal class OobDocumentPage : SignDocumentPage
{
    public List<string> Ids;

    public OobDocumentPage(List<string> ids, OOBDocument document, IViewPresenter presenter) : base(presenter, document)
    {
        Ids = ids;
    }

    /// <summary>
    /// This form passes no document and leaves Ids null.
    /// </summary>
    public OobDocumentPage(IViewPresenter presenter) : base(presenter, null)
    {
    }

    protected override void CreateNavigationEvent()
    {
    }
}
