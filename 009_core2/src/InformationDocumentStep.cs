/*
 * Presents the information-document step of a securities order. It copies the order's labels and
 * builds a document identifier from the reference number. When the security calls for a key
 * information document, it opens that document during construction. The flow continues only after
 * the user has acknowledged the step.
 */
using System;
using core2;

partial class InformationDocumentStep : ScreenBase3<DocumentModel>, ISecurityInstruction, IScreen
{
    #region Model

    public SecurityOperationTypeEnum OperationDirection { get; private set; }

    public string Title { get; private set; }

    public string Instruction { get; private set; }

    public bool Acknowledged { get; set; }

    public string OperationId { get; private set; }

    public string ReferenceNumber { get; private set; }

    public string Summary { get; private set; }

    public string Details { get; private set; }

    public string Notes { get; private set; }

    public string Footer { get; private set; }

    public string Header { get; private set; }

    public string Content { get; set; }

    private ID DocumentId { get; set; }

    #endregion

    private readonly Action _done;

    public InformationDocumentStep(SecurityOrder pParent, Action pDone, DocumentModel pVC) : base(pVC)
    {
        this.OperationDirection = pParent.OperationType;
        this.Title = pParent.Description;
        this.OperationId = pParent.OperationId;
        this.ReferenceNumber = pParent.ReferenceNumber;
        // The step's texts name the operation, its trade and what confirming it does.
        this.Header = pParent.GetOperationTitle();
        this.Instruction = pParent.GetTradeLabel();
        this.Summary = pParent.GetConfirmationText();
        _done = pDone;
        this.Content = pParent.GetInformationNotice();
        // Type 301, keyed by the reference number, is the identifier that OpenDocument passes on
        // to InvokeDocument.
        this.DocumentId = new ID { type = 301m, key = this.ReferenceNumber };
        // A KID is checked first; otherwise a KIID, or any fund whatever its document setting,
        // opens the same identifier, and other securities open nothing here.
        if (pParent.Security.informationDocument == InformationDocumentEnum.INFORMATION_DOCUMENT_KID)
        {
            this.LoadKidDocument();
        }
        else if (pParent.Security.informationDocument == InformationDocumentEnum.INFORMATION_DOCUMENT_KIID || pParent.Security.securityType == SecuritiesTypeEnum.SECURITY_FUND)
        {
            this.LoadKiidDocument();
        }
    }

    public bool OpenDocument()
    {
        return InvokeDocument(this.DocumentId, View);
    }

    public virtual void Done()
    {
        // Without acknowledgement the call does nothing, so Acknowledged must be set before Done
        // is called.
        if (this.Acknowledged)
        {
            _done();
        }
    }

    private void LoadKidDocument()
    {
        this.OpenDocument();
    }

    private void LoadKiidDocument()
    {
        this.OpenDocument();
    }

    protected override void CreateNavigationEvent()
    {
    }
}

/// <summary>
/// The view type combines presenting the screen with presenting a file, and it is the View handed
/// to InvokeDocument.
/// </summary>
interface DocumentModel : IViewPresenter, IFilePresenter { } // AdaptationSettings, the view of InformationDocumentStep
