using System;
using Android.Views;
using Android.Widget;

internal abstract partial class PaymentPageBase<T> : SequentialPage<T>, CompoundButton.IOnCheckedChangeListener where T : BasePresenter, IPaymentFlow
{
    private bool isExpanded;
    private bool isContextual;
    private bool isEditing;

    private IMenu optionsMenu;

    protected ViewGroup headerSection;
    
    protected ViewGroup amountSection;
    
    protected ViewGroup communicationSection;
    
    protected ViewGroup communicationContainer;
    
    protected ViewGroup beneficiarySection;
    
    protected TextView amountLabel;
    
    protected TextView communicationLabel;
    
    protected TextView beneficiaryLabel;
    
    protected TextView secondaryLabel;
    
    protected TextView tertiaryLabel;
    
    protected TextView quaternaryLabel;
    
    protected bool isDialogShown;
    
    protected DismissActionDialog contextualView;
    
    protected IbanVerificationDialog searchView;    
    
    protected TextView searchLabel;
    
    private View defaultCommunicationView;
    private TextView defaultCommunicationLabel;    
    
    protected View bottomDivider;
    protected TextView amountHintLabel;
    protected LinearLayout leftLayout;
    protected LinearLayout rightLayout;
    protected TextView errorLabel;
    protected TextView hintLabel;
    protected TextView counterLabel;
    protected ImageView iconView;
    protected ViewGroup contentContainer;
    protected DocumentPicker validator;
    protected View[] subViews = new View[0];
    public abstract int LayoutRes {
        get;
    }
    public abstract string GetTitle();
    public abstract void Exit();
    
    protected bool IsExpanded
    {
        get
        {
            return isExpanded;
        }
        set
        {
            isExpanded = value;
        }
    }

    protected bool IsContextual
    {
        get
        {
            return isContextual;
        }
        set
        {
            isContextual = value;
        }
    }

    protected bool IsEditing
    {
        get
        {
            return isEditing;
        }
        set
        {
            isEditing = value;
        }
    }

    protected virtual bool IsAmountInteger
    {
        get
        {
            return false;
        }
    }
    
    public virtual string GetAmountHeader()
    {
        return TranslationExtensions.Translate(StringTable.GetString(127934), core2.Dict.Main);
    }
    
    public virtual string GetCommunicationHeader()
    {
        return TranslationExtensions.Translate(StringTable.GetString(127886), core2.Dict.Main);
    }
    
    /// <summary>
    /// Top and bottom margins are both set to a fifth of AppFlags.b; for example 1000 gives 200
    /// each.
    /// </summary>
    protected void ApplyBottomMargin()
    {
        if (this.contentContainer != null)
        {
            ((FrameLayout.LayoutParams)this.contentContainer.LayoutParameters).BottomMargin = ((FrameLayout.LayoutParams)this.contentContainer.LayoutParameters).TopMargin = AppFlags.b / 5;
        }
    }
    
    /// <summary>
    /// Returns true when back is consumed here: the page is expanded, a dialog is open, or editing
    /// is ended by this call.
    /// </summary>
    protected bool CanNavigateBack()
    {
        if (!this.IsExpanded && !this.IsDialogOpen())
        {
            if (this.IsEditing)
            {
                this.c(false);
                return true;
            }
            return false;
        }
        return true;
    }

    internal override void DisableSearch()
    {
        if (this.searchView != null)
        {
            this.searchView.i();
        }
    }

    public virtual void ResetToCheckScreen()
    {
        this.Enable();
    }
    
    protected void HideFilterLabel()
    {
        this.searchLabel.Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// Ends editing if it is active, otherwise runs the page's other stop step, before the base
    /// OnStop.
    /// </summary>
    public override void OnStop()
    {
        if (this.IsEditing)
        {
            this.c(false);
        }
        else
        {
            this.i();
        }
        
        base.OnStop();
    }

    /// <summary>
    /// Priority order is contextual view, then editing, then expand; only one of them runs per
    /// selection.
    /// </summary>
    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        if (this.IsContextual)
        {
            this.CloseContextualView();
        }
        else if (this.IsEditing)
        {
            this.c(false);
        }
        else {
            this.Expand();
        }
        
        return base.OnOptionsItemSelected(item);
    }
    
    /// <summary>
    /// Once expanded the payment is executed; before that only Verify runs.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        if (this.IsExpanded)
        {
            base.Page.ExecutePayment();
            return;
        }
        base.Page.Verify();
    }
    
    protected virtual void ToggleOptionsMenu(bool isEnabled)
    {
        this.SetActionButton(TranslationExtensions.Translate(StringTable.GetString(127988), core2.Dict.Main), isEnabled, true);
    }

    public void ExpandAndClose()
    {
        this.Expand();
        this.IsContextual = false;
    }
    
    /// <summary>
    /// The options action is enabled only while the presenter reports the form complete.
    /// </summary>
    protected virtual void OnAfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
    {
        this.ToggleOptionsMenu(base.Page.IsComplete());
    }
    
    protected virtual View PrepareCommunicationSection()
    {
        this.communicationContainer = ScreenView.FindViewById<ViewGroup>(2131297598);
        ScreenView.FindViewById<TextView>(2131297600).Text = this.GetCommunicationHeader();
        return this.communicationContainer;
    }
    
    /// <summary>
    /// When a line reaches COMMUNICATION_LINE_MAX characters, focus moves on to the field set as
    /// next-down, if it exists.
    /// </summary>
    protected virtual void CommunicationLineValidated(EditText source)
    {
        int length = source.Text.Length;
        if (length >= core2.settings.COMMUNICATION_LINE_MAX)
        {
            View view = ScreenView.FindViewById(source.NextFocusDownId);
            if (view != null)
            {
                view.RequestFocus();
            }
        }
    }
    
    /// <summary>
    /// Also returns true when either dialog reports IsDismissed, not only when the contextual flag
    /// is set.
    /// </summary>
    public virtual bool IsDialogOpen()
    {
        if ((this.searchView != null && ((FeedbackDialogFragment)this.searchView).IsDismissed) || (this.contextualView != null && ((FeedbackDialogFragment)this.contextualView).IsDismissed))
        {
            return true;
        }
        return this.IsContextual;
    }
    
    public virtual void CopyUICommunicationToPayment()
    {
    }
    
    public virtual void CopyPaymentCommunicationToUI()
    {
    }
    
    /// <summary>
    /// Bottom margin is 3/8 of AppFlags.b plus spacing, and the content is centred in the rest. For
    /// example, with b = 800 and spacing = 20 the margin is 320; the remaining 480 divided by 4
    /// gives 120, or 96 when divided by 5.
    /// </summary>
    public virtual void Collapse(int spacing)
    {
        FrameLayout.LayoutParams layoutParams = ScreenView.LayoutParameters as FrameLayout.LayoutParams;
        layoutParams.BottomMargin = AppFlags.b * 3 / 8 + spacing;
        if (this.contentContainer != null)
        {
            FrameLayout.LayoutParams layoutParams2 = this.contentContainer.LayoutParameters as FrameLayout.LayoutParams;
            int num = this.ag() ? 5 : 4;
            layoutParams2.BottomMargin = (layoutParams2.TopMargin = (AppFlags.b - layoutParams.BottomMargin) / num);
        }
        ScreenView.RequestLayout();
    }
    
    /// <summary>
    /// Does nothing unless both the default-communication label and x exist; otherwise it shows
    /// them and listens to the checkbox.
    /// </summary>
    public void EnableDefaultCommunicationUpdate()
    {
        if (this.defaultCommunicationLabel == null)
        {
            return;
        }
        if (this.x == null)
        {
            return;
        }
        this.defaultCommunicationView.Visibility = this.defaultCommunicationLabel.Visibility = this.x.Visibility = ViewStates.Visible;
        this.x.SetOnCheckedChangeListener(this);
    }

    public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
    {
        this.NewDefaultComCheckedChanged(isChecked);
    }
    
    protected virtual void NewDefaultComCheckedChanged(bool pShouldUpdate)
    {
    }
    
    protected virtual void ToggleCommunicationContextualLabel()
    {
    }
    
    protected virtual void ToggleBeneficiaryContextualArea()
    {
    }
    
    protected virtual void OnDeleteBill(object sender, EventArgs e)
    {
    }
    
    protected virtual void OnAddAttach(object sender, EventArgs e)
    {
    }

    private void StopEditing()
    {
        this.c(false);
    }

    /// <summary>
    /// Editing mode is entered only once; repeated clicks while editing have no effect.
    /// </summary>
    private void OnStartEditing(object sender, EventArgs e)
    {
        if (!this.IsEditing)
        {
            this.c(true);
        }
    }
}
