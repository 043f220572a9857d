using Android.Widget;
using Android.Util;
using Android.Graphics;
using System.Collections.Generic;
using System;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Support.V7.Widget;
using core2;

/// <summary>
/// Base page for screens that list PDF documents to sign, tracking per-document status widgets and
/// blocking input while numbered actions run.
/// </summary>
internal abstract class BasePdfSignaturePage<T> : SequentialPage<T> where T : SignaturePageBase
{
    //Child widgets which need to be saved and refreshed as required. null value can indicate they're not used
    protected int CurrentIndex;
    protected TextView ContractStatusText;
    protected TextView CessionStatusText;
    protected ImageView ContractStatusIcon;
    protected ImageView CessionStatusIcon;
    protected RecyclerView DocumentsList;
    protected CardListAdapter2 ActionHandler;
    protected View PdfPanel;

    /// <summary>
    /// Buttons blocked and unlocked together when action 10 starts and ends.
    /// </summary>
    protected List<ActionButton> PendingActions = new List<ActionButton>();

    /// <summary>
    /// Called when the contract pdf is clicked.
    /// </summary>
    protected abstract void OnPdfContractClick(object sender, EventArgs e);

    /// <summary>
    /// Called when the cession pdf is clicked.
    /// </summary>
    protected abstract void OnPdfCessionClick(object sender, EventArgs e);

    /// <summary>
    /// Updates the document signature status.
    /// </summary>
    public abstract void UpdateDocumentSignatureStatus();

    /// <summary>
    /// A document's icon and text are shown selected once the document is signed.
    /// </summary>
    protected void UpdateStatusView(bool pSigned, ImageView pIcon, TextView pText)
    {
        pIcon.Selected = pSigned;
        pText.Selected = pSigned;
    }

    /// <summary>
    /// The panel lists the documents, each with its status; a tap on a document opens its signing.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.pdf_signature_page, container, false);
        PdfPanel = ScreenView.FindViewById(Resource.Id.pdf_panel);
        ContractStatusText = ScreenView.FindViewById<TextView>(Resource.Id.pdf_contract_status_text);
        ContractStatusIcon = ScreenView.FindViewById<ImageView>(Resource.Id.pdf_contract_status_icon);
        CessionStatusText = ScreenView.FindViewById<TextView>(Resource.Id.pdf_cession_status_text);
        CessionStatusIcon = ScreenView.FindViewById<ImageView>(Resource.Id.pdf_cession_status_icon);
        ScreenView.FindViewById(Resource.Id.pdf_contract_row).Click += OnPdfContractClick;
        ScreenView.FindViewById(Resource.Id.pdf_cession_row).Click += OnPdfCessionClick;
    }

    protected override void ManageData()
    {
    }

    //Manage the back button action :
    //returns true if action was taken care of by this vc
    internal override bool BackButtonWasPressed()
    {
        // Back always leaves the whole page and reports the press as handled.
        Page.Exit();
        return true;
    }

    #region Callbacks
    /// <summary>
    /// Posts the pdf loaded.
    /// Updates the document signature status.
    /// </summary>
    public virtual void OnPDFLoaded()
    {
        // Status widgets are refreshed whenever a PDF finishes loading.
        UpdateDocumentSignatureStatus();
    }
    #endregion

    //Manages the action block
    public override void BlockForAction(int pAction)
    {
        // Action codes: 1001 toggles interactivity, 10 blocks the pending buttons, 11 disables
        // swiping; UnblockForAction must undo the same codes.
        base.BlockForAction(pAction);
        if (pAction == 1001) SetActionEnabled(false);
        if (pAction == 10)
        {
            PendingActions.ForEach((lAction) => lAction.SetBlocked());
        }
        if (pAction == 11)
        {
            ToggleActionLoader(true, false, true);
        }
    }
    
    //Same for Unblock
    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1001) SetActionEnabled(true);
        if (pAction == 10)
        {
            PendingActions.ForEach((lAction) => lAction.SetUnlocked());
        }
        if (pAction == 11)
        {
            // Arguments are not the exact inverse of BlockForAction's call, so the two must be
            // changed together.
            ToggleActionLoader(false, true, false);
        }
    }
}
