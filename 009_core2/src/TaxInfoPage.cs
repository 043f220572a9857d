/*
 * Lets the user edit their tax identification number. The constructor copies country, NIF and
 * country id from the dashboard object into TaxInfo. Init fetches tax data for that country id,
 * keeps the returned regexFR pattern and clones TaxInfo into EditedTaxInfo as the editable copy.
 * SetNif updates the copy and recomputes Step before handing off to the controller, whose
 * VerifyExecute saves with that step. A successful CHECK save moves to VALIDATING, and any other
 * successful save refreshes the loan overview and leaves the page.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using core2;

internal partial class TaxInfoPage : StepControllerBase<INifInfoView>, ITaxInfoScreen, IFocusable, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    private CDUTaxData _mData;

    /// <summary>
    /// Backs EditedTaxInfo, the editable clone made once the tax data has loaded.
    /// </summary>
    private CDUTaxData _mDataHistory;

    private List<ListItem> _mVatList;

    /// <summary>
    /// Set only from the load response; VerifyTaxInfo needs both this pattern and EditedTaxInfo, so
    /// it must run after OnTaxDataLoaded.
    /// </summary>
    private string regexFR;

    public CDUTaxData TaxInfo
    {
        get
        {
            return _mData;
        }
        private set
        {
            _mData = value;
        }
    }

    public CDUTaxData EditedTaxInfo
    {
        get
        {
            return _mDataHistory;
        }
        private set
        {
            _mDataHistory = value;
        }
    }

    public List<ListItem> Notices
    {
        get
        {
            return _mVatList;
        }
        private set
        {
            _mVatList = value;
        }
    }

    public TaxInfoPage(INifInfoView pUI, CDUTaxDashBoard pTax)
        : base(pUI)
    {
        TaxInfo = new CDUTaxData
        {
            CDUTaxCountry = pTax.CDUTaxCountry,
            CDUTaxNIF = pTax.CDUTaxNIF,
            CDUTaxCountryId = pTax.CDUTaxCountryId
        };
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsCDUGetTaxDataIn, wsCDUGetTaxDataOut>().SetStartAction(LoadTaxData).SetSuccessHandler(OnTaxDataLoaded).SetBusinessErrorsHandler(null).Run();
    }

    private void OnTaxDataLoaded(wsCDUGetTaxDataIn pRequest, wsCDUGetTaxDataOut pResponse)
    {
        regexFR = pResponse.regexFR;
        EditedTaxInfo = TaxInfo.CloneTaxData();
        SetDataLoaded();
    }

    public void SetNif(string pValue)
    {
        EditedTaxInfo.CDUTaxNIF = pValue;
        VerifyTaxInfo();
    }

    /// <summary>
    /// Example: an unchanged NIF gives COMPLETE even if it matches the pattern. A changed NIF that
    /// fails the pattern also gives COMPLETE. Only a changed NIF matching the pattern gives CHECK.
    /// </summary>
    public void VerifyTaxInfo()
    {
        Step = CDUTypeOperationEnum.COMPLETE;
        // IsSameTaxData is evaluated first, so the pattern is tested only when the data differ.
        if (!CduExtensions.IsSameTaxData(EditedTaxInfo, TaxInfo) && Regex.IsMatch(EditedTaxInfo.CDUTaxNIF, regexFR))
        {
            Step = CDUTypeOperationEnum.CHECK;
        }
        Controller.HandleVerifyExecute();
    }

    public override void VerifyExecute()
    {
        CreateServiceCall<wsCDUSaveTaxDataIn, wsCDUSaveTaxDataOut>().SetStartAction(SaveTaxData).SetSuccessHandler(OnTaxDataSaved).SetBusinessErrorsHandler(ShowSaveError).Start((int)Step);
    }

    private void OnTaxDataSaved(wsCDUSaveTaxDataIn pIn, wsCDUSaveTaxDataOut pEvt)
    {
        if (!ShowFirstError(pEvt.errors))
        {
            if (Step == CDUTypeOperationEnum.CHECK)
            {
                SetStep(CDUTypeOperationEnum.VALIDATING);
            }
            else
            {
                smobile.DispatchEvent(new LoanOverviewRefreshEvent());
                smobile.Navigator.Pop(base.CanReturn());
            }
        }
    }

    /// <summary>
    /// Uses the client message of the first business error, falling back to a translated string
    /// when there are no errors or the message is null or empty. The feedback's callback does
    /// nothing.
    /// </summary>
    private void ShowSaveError(wsBusinessError[] pErrors)
    {
        string prompt = null;
        if (pErrors != null && pErrors.Length != 0)
        {
            wsBusinessError error = pErrors[0];
            prompt = ((error == null) ? null : error.clientMsg);
        }
        if (string.IsNullOrEmpty(prompt))
        {
            prompt = TranslationExtensions.Translate(StringTable.GetString(62827), Dict.Main);
        }
        Controller.ShowFeedback(false, prompt, () => { }, true);
    }

    /// <summary>
    /// Pops back to the INifView screen and then opens a message with the translated text.
    /// </summary>
    private void ShowNifSavedMessage()
    {
        smobile.Navigator.PopTo<INifView>();
        smobile.Navigator.OpenNewMessage(TranslationExtensions.Translate(StringTable.GetString(62841), Dict.Main), string.Empty, string.Empty, base.CanReturn());
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUTaxInfo, Navigation.Source, null);
    }

    /// <summary>
    /// Requests tax data for the country id copied in the constructor.
    /// </summary>
    private void LoadTaxData(ServiceContext pContext, comcore.comcoreResultHandler<wsCDUGetTaxDataIn, wsCDUGetTaxDataOut> pHandler)
    {
        smobile.comcore.wsCDUGetTaxData(pContext, TaxInfo.CDUTaxCountryId, pHandler);
    }

    private void SaveTaxData(ServiceContext pContext, comcore.comcoreResultHandler<wsCDUSaveTaxDataIn, wsCDUSaveTaxDataOut> pHandler)
    {
        smobile.comcore.wsCDUSaveTaxData(pContext, Step, EditedTaxInfo, pHandler);
    }
}
