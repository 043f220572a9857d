/*
 * Base for payment form pages whose presenter implements IPaymentFlow. The form moves between an
 * editable state and a locked, expanded state. A verify response with no errors calls Disable,
 * which locks and expands the form, hides the sub-views and lets the next action press execute the
 * payment; Enable undoes all of that. The editing, expanded and dialog states decide what back,
 * the options item and the pickers do. The action item's enabled state is refreshed from the
 * presenter's IsComplete whenever the amount, the text or the state changes.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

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
    /// <summary>
    /// Starts empty so Enable and Disable can loop over it before a subclass fills it.
    /// </summary>
    protected View[] subViews = new View[0];
    /// <summary>
    /// Layout that PrepareView inflates as the screen.
    /// </summary>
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
    
    public virtual int GetId()
    {
        return 0;
    }

    public virtual string GetInstruction()
    {
        return string.Empty;
    }

    public virtual string GetCreditHeader()
    {
        return string.Empty;
    }

    public virtual string GetAmountHeader()
    {
        // The header text is looked up in the string table and translated with the main
        // dictionary; subclasses may override it.
        return TranslationExtensions.Translate(StringTable.GetString(127934), core2.Dict.Main);
    }
    
    public virtual string GetCommunicationHeader()
    {
        return TranslationExtensions.Translate(StringTable.GetString(127886), core2.Dict.Main);
    }
    
    /// <summary>
    /// Top and bottom margins are both set to a fifth of smobile.AppSettings.GetHeight(); for example 1000 gives 200
    /// each.
    /// </summary>
    protected void ApplyBottomMargin()
    {
        // Both margins are set only when the container exists, and its layout params must be
        // FrameLayout params or the cast throws.
        if (this.contentContainer != null)
        {
            ((FrameLayout.LayoutParams)this.contentContainer.LayoutParameters).BottomMargin = ((FrameLayout.LayoutParams)this.contentContainer.LayoutParameters).TopMargin = smobile.AppSettings.GetHeight() / 5;
        }
    }
    
    /// <summary>
    /// Returns true when back is consumed here: while the form is expanded or a dialog is open, or
    /// when this call ends an edit, which also hides the keyboard. Only an idle, unexpanded form
    /// with no dialog returns false.
    /// </summary>
    protected bool CanNavigateBack()
    {
        if (!this.IsExpanded && !this.IsDialogOpen())
        {
            if (this.IsEditing)
            {
                this.SetEditing(false);
                return true;
            }
            return false;
        }
        return true;
    }

    internal virtual void DisableSearch()
    {
        if (this.searchView != null)
        {
            this.searchView.Dismiss();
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

    public override void OnStop()
    {
        // Ending an edit already hides the keyboard, so each branch hides it once.
        if (this.IsEditing)
        {
            this.SetEditing(false);
        }
        else
        {
            this.HideKeyboard();
        }
        
        base.OnStop();
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        // Only the first matching state is handled: closing the contextual view comes before
        // ending an edit, and only an idle form expands. The base result is returned either way.
        if (this.IsContextual)
        {
            this.CloseContextualView();
        }
        else if (this.IsEditing)
        {
            this.SetEditing(false);
        }
        else {
            this.Expand();
        }
        
        return base.OnOptionsItemSelected(item);
    }
    
    protected override void ActionButtonWasPressed()
    {
        // After Disable has locked and expanded the form, the press executes the payment; before
        // that it only asks the presenter to verify.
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

    /// <summary>
    /// The action item offers the form's action, enabled while the form is complete.
    /// </summary>
    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        base.OnCreateOptionsMenu(menu, inflater);
        this.ToggleOptionsMenu(base.Page.IsComplete());
    }

    public void ExpandAndClose()
    {
        // Expand only refreshes the action item; the contextual flag is cleared after it.
        this.Expand();
        this.IsContextual = false;
    }
    
    protected virtual void OnAfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
    {
        // Every text change rechecks completeness, so the action item follows typing.
        this.ToggleOptionsMenu(base.Page.IsComplete());
    }
    
    protected virtual View PrepareCommunicationSection()
    {
        this.communicationContainer = ScreenView.FindViewById<ViewGroup>(Resource.Id.communication_container);
        ScreenView.FindViewById<TextView>(Resource.Id.payment_page_base_text_view).Text = this.GetCommunicationHeader();
        return this.communicationContainer;
    }
    
    protected virtual void CommunicationLineValidated(EditText source)
    {
        // Once a line reaches COMMUNICATION_LINE_MAX characters, focus moves to the view named by
        // its NextFocusDownId; when that view is not in ScreenView, focus stays where it is.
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
    /// Also returns true when either dialog exists and is not dismissed, not only when the
    /// contextual flag is set.
    /// </summary>
    public virtual bool IsDialogOpen()
    {
        if ((this.searchView != null && !searchView.IsDismissed) || (this.contextualView != null && !contextualView.IsDismissed))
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
    /// Bottom margin is 3/8 of smobile.AppSettings.GetHeight() plus spacing, and the content is centred in the rest. For
    /// example, with b = 800 and spacing = 20 the margin is 320; the remaining 480 divided by 4
    /// gives 120, or 96 when divided by 5.
    /// </summary>
    public virtual void Collapse(int spacing)
    {
        // ScreenView's layout params must be FrameLayout params: the as cast gives null otherwise,
        // and the next line dereferences it.
        FrameLayout.LayoutParams layoutParams = ScreenView.LayoutParameters as FrameLayout.LayoutParams;
        layoutParams.BottomMargin = smobile.AppSettings.GetHeight() * 3 / 8 + spacing;
        if (this.contentContainer != null)
        {
            FrameLayout.LayoutParams layoutParams2 = this.contentContainer.LayoutParameters as FrameLayout.LayoutParams;
            // The divisor is 5 while the default communication view is shown, and 4 otherwise,
            // including when that view was never set.
            int num = this.defaultCommunicationView != null && this.defaultCommunicationView.Visibility == ViewStates.Visible ? 5 : 4;
            layoutParams2.BottomMargin = (layoutParams2.TopMargin = (smobile.AppSettings.GetHeight() - layoutParams.BottomMargin) / num);
        }
        // Margins changed in place take effect only after a new layout pass.
        ScreenView.RequestLayout();
    }
    
    public void EnableDefaultCommunicationUpdate()
    {
        // Without the label or the check box, nothing is shown and no listener is set.
        if (this.defaultCommunicationLabel == null)
        {
            return;
        }
        if (this.defaultCommunicationCheckBox == null)
        {
            return;
        }
        this.defaultCommunicationView.Visibility = this.defaultCommunicationLabel.Visibility = this.defaultCommunicationCheckBox.Visibility = ViewStates.Visible;
        // From now on each check change reaches NewDefaultComCheckedChanged through
        // OnCheckedChanged.
        this.defaultCommunicationCheckBox.SetOnCheckedChangeListener(this);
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
        this.SetEditing(false);
    }

    protected void OnStartEditing(object sender, EventArgs e)
    {
        // The guard makes a repeated start event leave the editing state untouched.
        if (!this.IsEditing)
        {
            this.SetEditing(true);
        }
    }

    protected CheckBox defaultCommunicationCheckBox;
    protected CheckBox SaveBeneficiaryCheckBox;

    /// <summary>
    /// Locked once the verification passed: the form then shows what will be executed.
    /// </summary>
    protected bool IsLocked { get; private set; }

    /// <summary>
    /// On phones the form's action sits in the options menu.
    /// </summary>
    protected void PreparePhoneView()
    {
        SetHasOptionsMenu(true);
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // Any id missing from the inflated layout leaves its field null; the prepare methods check
        // amountLabel and beneficiaryLabel for null before use.
        ScreenView = inflater.Inflate(LayoutRes, container, false);
        this.headerSection = ScreenView.FindViewById<ViewGroup>(Resource.Id.payment_header_section);
        this.beneficiarySection = ScreenView.FindViewById<ViewGroup>(Resource.Id.payment_beneficiary_section);
        this.communicationSection = ScreenView.FindViewById<ViewGroup>(Resource.Id.payment_communication_section);
        this.amountLabel = ScreenView.FindViewById<TextView>(Resource.Id.payment_amount);
        this.beneficiaryLabel = ScreenView.FindViewById<TextView>(Resource.Id.payment_beneficiary);
        this.communicationLabel = ScreenView.FindViewById<TextView>(Resource.Id.payment_communication);
        this.SaveBeneficiaryCheckBox = ScreenView.FindViewById<CheckBox>(Resource.Id.payment_save_beneficiary);
    }

    protected void SetEditing(bool editing)
    {
        // Entering edit mode leaves the keyboard alone; leaving it always hides the keyboard.
        this.IsEditing = editing;
        if (!editing)
        {
            this.HideKeyboard();
        }
    }

    /// <summary>
    /// A section may open its picker only while back is not taken by an expanded form, an open
    /// dialog or an edit.
    /// </summary>
    protected bool CanOpenPicker()
    {
        return !this.CanNavigateBack();
    }

    protected virtual void EnableSections()
    {
    }

    protected virtual void DisableSections()
    {
    }

    protected void Expand()
    {
        // Only refreshes the action item from IsComplete; the expanded flag itself is set by
        // Disable.
        this.ToggleOptionsMenu(base.Page.IsComplete());
    }

    protected virtual void Enable()
    {
        // Enable and Disable mirror each other: the locked and expanded flags, the section hooks,
        // sub-view visibility, then the action item.
        this.IsLocked = false;
        this.IsExpanded = false;
        this.EnableSections();
        foreach (View view in this.subViews)
        {
            view.Visibility = ViewStates.Visible;
        }
        this.ToggleOptionsMenu(base.Page.IsComplete());
    }

    protected virtual void Disable()
    {
        this.IsLocked = true;
        this.IsExpanded = true;
        this.DisableSections();
        foreach (View view in this.subViews)
        {
            // Invisible rather than Gone keeps the hidden views' space, so the layout does not
            // shift while the form is locked.
            view.Visibility = ViewStates.Invisible;
        }
        this.Expand();
    }

    /// <summary>
    /// A check with no errors locks the form, so the next press of the action button executes it.
    /// </summary>
    public virtual void HandleVerifyResponse(wsBusinessError[] pErrors)
    {
        // A null or empty error array counts as success; any error leaves the form editable.
        if (pErrors == null || pErrors.Length == 0)
        {
            this.Disable();
        }
    }

    public virtual bool IsCommunicationEmpty()
    {
        return false;
    }

    protected virtual void AmountChanged(double pValue)
    {
        this.ToggleOptionsMenu(base.Page.IsComplete());
    }

    protected virtual View PrepareAmountSection(Amount pAmount)
    {
        if (this.amountLabel != null)
        {
            // The label shows the amount's pretty text; ScreenView is returned whatever the label
            // state.
            this.amountLabel.Text = pAmount.GetPretty();
        }
        return ScreenView;
    }

    protected virtual View PrepareDebitSection(Account pAccount)
    {
        return ScreenView;
    }

    protected virtual View PrepareCreditSection(Beneficiary pBenef)
    {
        if (this.beneficiaryLabel != null)
        {
            // A null beneficiary clears the label.
            this.beneficiaryLabel.Text = pBenef?.name;
        }
        return ScreenView;
    }

    public void DisableDefaultCommunicationUpdate()
    {
        // Returns early unless both exist, as EnableDefaultCommunicationUpdate does; removing the
        // listener stops further check changes from reaching NewDefaultComCheckedChanged.
        if (this.defaultCommunicationLabel == null || this.defaultCommunicationCheckBox == null)
        {
            return;
        }
        // Gone, unlike Invisible, frees the rows' space and makes Collapse divide by 4 again.
        this.defaultCommunicationView.Visibility = this.defaultCommunicationLabel.Visibility = this.defaultCommunicationCheckBox.Visibility = ViewStates.Gone;
        this.defaultCommunicationCheckBox.SetOnCheckedChangeListener(null);
    }
}
