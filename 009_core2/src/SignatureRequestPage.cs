/*
 * Builds a signature request screen from a document ID, a portal toggle state and three texts.
 * GetRequestId combines the document key, a state text and RequestIdSuffix into the request ID. A
 * successful signature dispatches an AdvisorSelectedEvent that carries the toggle state.
 */
using core2;

internal class SignatureRequestPage : NewsRequestPageBase, ISignatureRequestContract, IScreen, IPageHeader, ICancellable, ISubtitledView, IInternetServiceBound, IRemoteWithSessionC, IDataBound, IModalSmall
{
    public const int SignatureStepCount = 4;

    public const string ContractDocumentType = "PPContract";

    public const string CessionDocumentType = "PPCession";

    private ToggleState portalState;

    private string product;

    private string productCode;

    private string requestIdSuffix;

    private bool isBusy;

    private ID documentId;

    /// <summary>
    /// PortalState, Product and IsBusy use new to hide base members of the same name; code that
    /// reaches them through the base type sees the base versions instead.
    /// </summary>
    public new ToggleState PortalState
    {
        get
        {
            return portalState;
        }
        private set
        {
            portalState = value;
        }
    }

    public new string Product
    {
        get
        {
            return product;
        }
        private set
        {
            product = value;
        }
    }

    public string ProductCode
    {
        get
        {
            return productCode;
        }
        private set
        {
            productCode = value;
        }
    }

    public string RequestIdSuffix
    {
        get
        {
            return requestIdSuffix;
        }
        private set
        {
            requestIdSuffix = value;
        }
    }

    public new bool IsBusy
    {
        get
        {
            return isBusy;
        }
        private set
        {
            isBusy = value;
        }
    }

    /// <summary>
    /// The three texts map in order to Product, ProductCode and RequestIdSuffix. pOption defaults
    /// to false, which leaves IsBusy false.
    /// </summary>
    public SignatureRequestPage(IViewPresenter pView, ID pId, ToggleState pState, string pFirstText, string pSecondText, string pThirdText, bool pOption = false) : base(pView)
    {
        documentId = pId;
        PortalState = pState;
        Product = pFirstText;
        ProductCode = pSecondText;
        RequestIdSuffix = pThirdText;
        IsBusy = pOption;
    }

    protected override void OnSignatureSuccess(InvocationContext pContext)
    {
        smobile.DispatchEvent(new AdvisorSelectedEvent { Advisor = PortalState });
    }

    /// <summary>
    /// The request ID joins the document key, the portal state text and RequestIdSuffix with one
    /// separator. An Off state picks a different state text from every other value.
    /// </summary>
    protected override string GetRequestId()
    {
        string separator = StringTable.GetString(33412);
        string stateText = PortalState == ToggleState.Off ? StringTable.GetString(33424) : StringTable.GetString(33418);
        // For example, key K with suffix S gives K, separator, state text, separator, S, with no
        // separator before the key or after the suffix.
        return documentId.key + separator + stateText + separator + RequestIdSuffix;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLSignature, base.Navigation.Source, null);
    }
}
