/*
 * Declares the operations a SAML authorization screen must provide: first load, retry, product
 * switch, sending the SAML response and cancel. It also keeps the title, subtitles, portal state
 * and chosen product that these operations share.
 */
using core2;

internal abstract class SamlAuthorizationBase : DataScreenBase<IVtsAuthorizationView, wsRequest, SGSAMLRequest>
{
    public const int DefaultStep = 4;

    private string tTitle;
    private string tSubtitle;
    private string[] tSubtitles;
    private PortalState tState;
    private LTProduct tDorteLioProduct;

    public abstract void FirstInit();
    public abstract void RetryInit();
    public abstract void SwitchToProduct(LTProduct pDorteLioProduct);
    public abstract void TryAuthorization(string samlResponse);
    public abstract void CancelAuth();

    public string Title
    {
        get
        {
            return tTitle;
        }
        set
        {
            tTitle = value;
        }
    }

    public string Subtitle
    {
        get
        {
            return tSubtitle;
        }
        set
        {
            tSubtitle = value;
        }
    }

    public string[] Subtitles
    {
        get
        {
            return tSubtitles;
        }
        set
        {
            tSubtitles = value;
        }
    }

    protected SamlAuthorizationBase(IViewPresenter pView) : base(pView)
    {
    }

    public PortalState PortalState
    {
        get
        {
            return tState;
        }
        // Only subclasses change the state; any caller can read it.
        protected set
        {
            tState = value;
        }
    }

    /// <summary>
    /// Public both ways, so the product can be set from outside before a load uses it.
    /// </summary>
    public LTProduct Product
    {
        get
        {
            return tDorteLioProduct;
        }
        set
        {
            tDorteLioProduct = value;
        }
    }
}
