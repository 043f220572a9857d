/*
 * Shared state and helpers for consent screens: the bank, its products, the consent details and
 * flags for pending, initialized and auto-submit. Subclasses supply Validate and Exit and use the
 * operation constants to tag their service calls. ShowFirstError turns business errors into one
 * feedback message. ToggleProductActive changes the active flags that decide which products count
 * as active and are sent on.
 */
using System.Linq;
using core2;

abstract class TppConsentBase : ScreenBase3<ChainView>, IBankingChain, IScreen, IRemoteWithSessionC,
    IDataBound, IInternetServiceBound, IWeakAuthentificationC, IModalSmall
{
    /// <summary>
    /// Operation ids that subclasses pass to Start when they launch the validate and exit service
    /// calls.
    /// </summary>
    public const int ValidateOperation = 1;
    public const int ExitOperation = 2;

    private bool m_isInitialized;
    public ConsentInformation ConsentDetails;
    public OpenBankProduct[] Products;
    /// <summary>
    /// Returns false when Products is null, and true as soon as any product has active set.
    /// </summary>
    public bool HasActiveProducts
    {
        get
        {
            if (Products != null)
                return Products.Any(m => m.active);
            return false;
        }
    }

    public bool HasConsent;
    public BankInfo Bank;
    private bool m_isConsentPending;
    private bool m_isAutoSubmit = false;

    public bool IsInitialized
    {
        get
        {
            return m_isInitialized;
        }
        set
        {
            m_isInitialized = value;
        }
    }

    public abstract void Validate();
    public abstract void Exit();

    public bool IsConsentPending
    {
        get
        {
            return m_isConsentPending;
        }
        set
        {
            m_isConsentPending = value;
        }
    }

    public bool IsAutoSubmit
    {
        get
        {
            return m_isAutoSubmit;
        }
        set
        {
            m_isAutoSubmit = value;
        }
    }

    public TppConsentBase(IViewPresenter a_params) : base(a_params)
    {
    }

    /// <summary>
    /// The loop breaks after the first element, so only the first error's clientMsg is used. If
    /// that element or its message is null or empty, the translated "error_1000" text is shown
    /// instead. Nothing is shown when View is null.
    /// </summary>
    protected void ShowFirstError(wsBusinessError[] a_errors) 
    {
        string message = null;

        if (a_errors != null)
        {
            foreach (var error in a_errors)
            {
                message = error?.clientMsg;
                break;
            }
        }

        if (string.IsNullOrEmpty(message))
        {
            message = TranslationExtensions.Translate("error_1000", Dict.Main);
        }

        if (View != null)
        {
            View.ShowFeedback(false, message, null, true);
        }
    }

    public string GetInfoTitle()
    {
        // Formats the title with two arguments, a string-table entry and the bank's name, so Bank
        // must be set before this is called.
        return TranslationExtensions.TranslateFormat("OB_CONSENT_INFOS_TITLE", new string[2] { StringTable.GetString(42621), Bank.name });
    }

    public string GetRemoveConfirmationText()
    {
        return TranslationExtensions.Translate("OB_ACTION_CONFIRM_EXPLICIT_REMOVE", Dict.Main);
    }

    /// <summary>
    /// Flips the flag in place on the given product and returns the new value. For example, a
    /// product with active false becomes true and true is returned.
    /// </summary>
    public bool ToggleProductActive(OpenBankProduct openBankProduct)
    {
        openBankProduct.active = !openBankProduct.active; 
        return openBankProduct.active;
    }
}
