using Android.Widget;

internal partial class SignDocumentsPage : SequentialPage<SPensionSigningPage>, IPageSign, IViewPresenter, IPdfDocumentView, IFilePresenter
{    
    private ListView documentList;
    private int selectedDocumentIndex;
    private TextView firstDocumentText;
    private TextView secondDocumentText;
    private ImageView firstDocumentImage;
    private ImageView secondDocumentImage;

    private int LayoutId
    {
        get
        { 
            return Resource.Layout.sign_documents_page;
        }
    }
    private System.Collections.Generic.List<ActionButton> actionButtons = new System.Collections.Generic.List<ActionButton>();
    
    protected override void ManageData()
    {
    }

    /// <summary>
    /// The order's lines, then the two documents: a tap on a document opens it, a tap on its label
    /// signs it, and its image shows once it is signed.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(LayoutId, container, false);
        documentList = ScreenView.FindViewById<ListView>(Resource.Id.sign_documents_list);
        firstDocumentText = ScreenView.FindViewById<TextView>(Resource.Id.sign_first_document_text);
        secondDocumentText = ScreenView.FindViewById<TextView>(Resource.Id.sign_second_document_text);
        firstDocumentImage = ScreenView.FindViewById<ImageView>(Resource.Id.sign_first_document_image);
        secondDocumentImage = ScreenView.FindViewById<ImageView>(Resource.Id.sign_second_document_image);
        firstDocumentText.Click += OnFirstDocumentSignClick;
        secondDocumentText.Click += OnSecondDocumentSignClick;
        ScreenView.FindViewById(Resource.Id.sign_first_document).Click += (sender, e) => OpenFirstDocument();
        ScreenView.FindViewById(Resource.Id.sign_second_document).Click += (sender, e) => OpenSecondDocument();
    }

    /// <summary>
    /// The lines and the documents' states show once the order is loaded.
    /// </summary>
    protected override void ManageView()
    {
        if (base.Page.OrderSummary == null)
            return;
        documentList.Adapter = new SectionTupleAdapter(Activity, base.Page.Section?.lines, true, base.Page.Section?.dataSection);
        UpdateDocumentSignatureStatus();
    }
    
    /// <summary>
    /// Refreshes the sign-state icon and text of each document. The first document is always
    /// updated; the second only when the presenter's HasSecondDocument() is true, so DocumentsToSign must
    /// then hold at least two entries or indexing [1] throws.
    /// </summary>
    public void UpdateDocumentSignatureStatus()
    {    
        bool documentASigned = base.Page.OrderSummary.DocumentsToSign[0].IsSigned;
        
        ImageView imageDocumentQuestionnaire = this.firstDocumentImage;
        TextView documentQuestionnaireText = this.firstDocumentText;
        // Updates the first document's image and label from its signed flag.
        this.ShowDocumentSignState(documentASigned, imageDocumentQuestionnaire, documentQuestionnaireText);
        if (!base.Page.HasSecondDocument())
        {
            return;
        }
        
        bool documentBSigned = base.Page.OrderSummary.DocumentsToSign[1].IsSigned;
        ShowDocumentSignState(documentBSigned, secondDocumentImage, secondDocumentText);
    }
    
    /// <summary>
    /// A signed document shows its sign icon and no longer offers its label for signing.
    /// </summary>
    private void ShowDocumentSignState(bool pSigned, ImageView pImage, TextView pText)
    {
        pImage.Visibility = pSigned ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
        pText.Enabled = !pSigned;
    }

    /// <summary>
    /// The document list takes no clicks while a document is being fetched.
    /// </summary>
    private void SetDocumentListEnabled(bool pEnabled)
    {
        documentList.Enabled = pEnabled;
    }
    /// <summary>
    /// Always returns true, so the back press counts as handled here; the only other step is the
    /// presenter's ConfirmExitToOrders() call.
    /// </summary>
    internal override bool BackButtonWasPressed()
    {
        base.Page.ConfirmExitToOrders();
        
        return true;
    }
    
    /// <summary>
    /// Once the PDF has loaded, the signed flags are re-read so the icons match the presenter's
    /// state.
    /// </summary>
    public void OnPDFLoaded()
    {
        UpdateDocumentSignatureStatus();
    }
    
    private void OpenFirstDocument()
    {
        SelectDocument(0, base.Page.OrderSummary.DocumentsToSign[0].Id);
    }
    
    private void OpenSecondDocument()
    {
        SelectDocument(1, base.Page.OrderSummary.DocumentsToSign[1].Id);
    }
    
    /// <summary>
    /// Starts signing of the first document, passing the amount to invest and whether this is an
    /// amendment along with its id.
    /// </summary>
    private void OnFirstDocumentSignClick(object sender, System.EventArgs e)
    {
        var dayOfTransfer = new SPensionSignaturePage(base.Page.OrderSummary.DocumentsToSign[0].Id, base.Page.OrderSummary.amountToInvest, base.Page.IsAmendment, new InstructionPage());
        dayOfTransfer.InvokeWithCallback(true, null);
    }
    
    private void OnSecondDocumentSignClick(object sender, System.EventArgs e)
    {
        var dayOfTransfer = new SPensionSignaturePage(base.Page.OrderSummary.DocumentsToSign[1].Id, base.Page.OrderSummary.amountToInvest, base.Page.IsAmendment, new InstructionPage());
        dayOfTransfer.InvokeWithCallback(true, null);
    }
    
    /// <summary>
    /// The selected position is stored before the presenter is told about the document id.
    /// </summary>
    public void SelectDocument(int position, core2.ID signatureIndexID)
    {
        selectedDocumentIndex = position;
        base.Page.IsSameDocument(signatureIndexID);
    }
    
    /// <summary>
    /// Action 10 and action 1001 each change the page's controls while that action runs;
    /// UnblockForAction applies the opposite arguments for the same codes.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        
        switch(pAction)
        {
            case 10:
                ToggleActionLoader(true, false, true);
                break;
            
            case 1001:
                SetDocumentListEnabled(false);
                break;
        }
    }
    
    /// <summary>
    /// Reverses what BlockForAction set for the same action code, whatever pSuccess is.
    /// </summary>
    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        
        switch(pAction)
        {
            case 10:
                ToggleActionLoader(false, true, false);
                break;
                
            case 1001:
                SetDocumentListEnabled(true);
                break;
        }
    }
}
