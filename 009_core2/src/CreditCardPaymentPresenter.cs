/*
 * Loads, shows and edits the payment settings of one credit card. Init starts a service call that
 * fetches the parameters for CardInformation.cardIban. On success, OnPaymentParamsLoaded keeps a
 * working list and a detached copy of the loaded states, and it keeps the 3DS token data and a
 * snapshot of it before building the display rows. Each toggle row calls a Set...Enabled method,
 * which changes the matching working parameter and asks IsSaveAllowed whether the view's action
 * button should be enabled. Save sends the working state and a flag telling whether the recorded
 * certificate changed; the success and load-error paths both show feedback and then pop the
 * screen.
 */
using System.Collections.Generic;
using System.Linq;

partial class CreditCardPaymentPresenter : ScreenBase3<IActionButtonView>, IPaymentView, IScreen, IRotatorSectionProvider, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
    /// <summary>
    /// Passed to Start when Save runs the save call.
    /// </summary>
    public const int StepCount = 3;

    /// <summary>
    /// Working token state from the load response; OnTokenRecorded changes it and Save sends it.
    /// </summary>
    private core2.CreditCard3DS card3DS;
    /// <summary>
    /// Snapshot taken at load with its own CreditCard3DS and Personal3DSInfo objects, so replacing
    /// the recorded token in card3DS later leaves this reference unchanged; the token objects
    /// themselves are shared with card3DS.
    /// </summary>
    public core2.CreditCard3DS savedCard3DS;

    /// <summary>
    /// Working list whose items the toggles edit; null until the load succeeds, which IsSaveAllowed
    /// checks first.
    /// </summary>
    public List<core2.PaymentParameter> PaymentParameters { get; private set; }

    /// <summary>
    /// Holds new objects, so toggles that edit PaymentParameters items never reach this copy.
    /// </summary>
    public List<core2.PaymentParameter> SecondaryParameters { get; private set; }

    /// <summary>
    /// Built once at load; toggling a parameter does not rebuild it.
    /// </summary>
    public List<ListItem> Rows { get; private set; }

    public core2.CreditCardInformation CardInformation { get; set; }

    public CreditCardPaymentPresenter(core2.CreditCardInformation cardInformation, IViewPresenter presenter) : base(presenter)
    {
        CardInformation = cardInformation;
    }

    public override void Init()
    {
        base.Init();

        // Run starts the load through LoadPaymentParams; a success goes to OnPaymentParamsLoaded
        // and business errors go to OnLoadError.
        CreateServiceCall<core2.wsGetCreditCardsPaymentParamsIn, core2.wsGetCreditCardsPaymentParamsOut>()
        .SetStartAction(LoadPaymentParams)
        .SetSuccessHandler(OnPaymentParamsLoaded)
        .SetBusinessErrorsHandler(OnLoadError)
        .Run();
    }

    /// <summary>
    /// Adds one block per parameter type found, in this order: online, worldwide, cash withdrawal,
    /// magnetic band; each block ends with a label repeating the toggle's second text. Any followed
    /// by Single throws if a type appears twice, and EuropePayment gets no row here.
    /// </summary>
    private List<ListItem> BuildRows(List<core2.PaymentParameter> parameters)
    {
        List<ListItem> rows = new List<ListItem>();

        if (parameters.Any(p => p.type == core2.PaymentParameterType.OnlinePayment))
        {
            core2.PaymentParameter online = parameters.Single(p => p.type == core2.PaymentParameterType.OnlinePayment);

            // Example: enabled, not read-only, no recorded certificate, connection certificate
            // present gives unlocked; with neither certificate it is locked.
            bool locked = !online.enabled
                || online.isReadOnly
                || (string.IsNullOrEmpty(GetRecordedCertificate(card3DS)) && string.IsNullOrEmpty(GetConnectionCertificate(card3DS)));

            rows.Add(new PaymentToggleItem(
                TranslationExtensions.Translate(StringTable.GetString(32982), core2.Dict.Main),
                TranslationExtensions.Translate(StringTable.GetString(33063), core2.Dict.Main),
                core2.SImages.CCOnlinePayment,
                online,
                SetOnlinePaymentEnabled,
                locked));

            // Token rows appear only while online payment is enabled and editable.
            if (online.enabled && !online.isReadOnly)
            {
                // With a recorded certificate the recorded row is shown, followed by the
                // connection row if a connection certificate exists.
                if (!string.IsNullOrEmpty(GetRecordedCertificate(card3DS)))
                {
                    bool hasConnectionToken = !string.IsNullOrEmpty(GetConnectionCertificate(card3DS));
                    core2.DorteLio3DSInfo recordedToken = card3DS.personal3DSInfo.dorteLioTokenRecorded;
                    core2.DorteLio3DSInfo connectionToken = card3DS.dorteLioTokenConnection;

                    SPensionFormModel recordedRow = new SPensionFormModel
                    {
                        Title = TranslationExtensions.Translate(StringTable.GetString(33076), core2.Dict.Main),
                        Hint = recordedToken.dortelioTokenCertificatNumber,
                        Description = recordedToken.dortelioTokenSerialNumber
                    };
                    // Certificate comparison: the recorded row is flagged invalid unless the
                    // connection token holds the same certificate number.
                    recordedRow.IsInvalid = connectionToken == null || !string.Equals(connectionToken.dortelioTokenCertificatNumber, recordedToken.dortelioTokenCertificatNumber);
                    // With a connection token the recorded row is editable, optional and checked;
                    // without one it is read-only and neither optional nor checked.
                    recordedRow.IsReadOnly = !hasConnectionToken;
                    recordedRow.IsOptional = hasConnectionToken;
                    recordedRow.IsChecked = hasConnectionToken;
                    rows.Add(recordedRow);

                    if (hasConnectionToken)
                    {
                        // IsInvalid here is true when both certificate numbers are equal. Worked
                        // case: numbers "A" and "A" leave the recorded row valid and flag this row
                        // invalid.
                        rows.Add(new SPensionFormModel
                        {
                            Title = TranslationExtensions.Translate(StringTable.GetString(33034), core2.Dict.Main),
                            Hint = connectionToken.dortelioTokenCertificatNumber,
                            Description = connectionToken.dortelioTokenSerialNumber,
                            IsInvalid = string.Equals(connectionToken.dortelioTokenCertificatNumber, recordedToken.dortelioTokenCertificatNumber),
                            IsReadOnly = false,
                            IsOptional = true
                        });
                    }
                }
                else if (!string.IsNullOrEmpty(GetConnectionCertificate(card3DS)))
                {
                    // Only a connection certificate exists, so a single connection row is added
                    // with HasError set.
                    rows.Add(new SPensionFormModel
                    {
                        Title = TranslationExtensions.Translate(StringTable.GetString(33034), core2.Dict.Main),
                        Hint = card3DS.dorteLioTokenConnection.dortelioTokenCertificatNumber,
                        Description = card3DS.dorteLioTokenConnection.dortelioTokenSerialNumber,
                        IsInvalid = false,
                        IsReadOnly = false,
                        IsOptional = true,
                        HasError = true
                    });
                }
            }

            rows.Add(new LabelItem { Text = TranslationExtensions.Translate(StringTable.GetString(33063), core2.Dict.Main) });
        }

        if (parameters.Any(p => p.type == core2.PaymentParameterType.WorldwidePayment))
        {
            core2.PaymentParameter worldwide = parameters.Single(p => p.type == core2.PaymentParameterType.WorldwidePayment);
            // The last argument is always true for worldwide, cash and magnetic toggles, so these
            // are always locked.
            rows.Add(new PaymentToggleItem(
                TranslationExtensions.Translate(StringTable.GetString(33126), core2.Dict.Main),
                TranslationExtensions.Translate(StringTable.GetString(33136), core2.Dict.Main),
                core2.SImages.CCEarth,
                worldwide,
                SetWorldwidePaymentEnabled,
                true));
            rows.Add(new LabelItem { Text = TranslationExtensions.Translate(StringTable.GetString(33136), core2.Dict.Main) });
        }

        if (parameters.Any(p => p.type == core2.PaymentParameterType.CashWithdrawal))
        {
            core2.PaymentParameter cash = parameters.Single(p => p.type == core2.PaymentParameterType.CashWithdrawal);
            rows.Add(new PaymentToggleItem(
                TranslationExtensions.Translate(StringTable.GetString(33094), core2.Dict.Main),
                TranslationExtensions.Translate(StringTable.GetString(33105), core2.Dict.Main),
                core2.SImages.CCGetMoney,
                cash,
                SetCashWithdrawalEnabled,
                true));
            rows.Add(new LabelItem { Text = TranslationExtensions.Translate(StringTable.GetString(33105), core2.Dict.Main) });
        }

        if (parameters.Any(p => p.type == core2.PaymentParameterType.MagneticBand))
        {
            core2.PaymentParameter magnetic = parameters.Single(p => p.type == core2.PaymentParameterType.MagneticBand);
            rows.Add(new PaymentToggleItem(
                TranslationExtensions.Translate(StringTable.GetString(33184), core2.Dict.Main),
                TranslationExtensions.Translate(StringTable.GetString(33196), core2.Dict.Main),
                core2.SImages.CCCreditCardVerso,
                magnetic,
                SetMagneticBandEnabled,
                true));
            rows.Add(new LabelItem { Text = TranslationExtensions.Translate(StringTable.GetString(33196), core2.Dict.Main) });
        }

        return rows;
    }

    /// <summary>
    /// The current parameters stay apart from the loaded copy (SecondaryParameters), and the token
    /// state from the loaded one (savedCard3DS), so changes can be told.
    /// </summary>
    private void OnPaymentParamsLoaded(core2.wsGetCreditCardsPaymentParamsIn request, core2.wsGetCreditCardsPaymentParamsOut response)
    {
        // ToList makes a new list, but its items are the response's objects, which the toggles
        // then modify.
        PaymentParameters = response.paymentParams.ToList();
        // Copies only type, enabled and isReadOnly into fresh objects, which keeps the loaded
        // states fixed for comparison.
        SecondaryParameters = response.paymentParams.Select(p => new core2.PaymentParameter { type = p.type, enabled = p.enabled, isReadOnly = p.isReadOnly }).ToList();
        card3DS = response.creditCard3DS;
        // The null-conditional reads let the snapshot be built even when the response has no token
        // data.
        savedCard3DS = new core2.CreditCard3DS
        {
            personal3DSInfo = new core2.Personal3DSInfo { dorteLioTokenRecorded = card3DS?.personal3DSInfo?.dorteLioTokenRecorded },
            dorteLioTokenConnection = card3DS?.dorteLioTokenConnection
        };
        // BuildRows reads card3DS, so it must run after the assignment above.
        Rows = BuildRows(PaymentParameters);
        // Marks loading done only after Rows is ready.
        SetDataLoaded();
    }

    private static bool HaveSameStates(List<core2.PaymentParameter> current, List<core2.PaymentParameter> loaded)
    {
        // Compares count, then checks that each current item has a loaded item with the same type
        // and enabled; isReadOnly is not compared. Example: [Online on, Cash off] against [Online
        // on, Cash on] gives false.
        return current.Count == loaded.Count && current.All(p => loaded.Any(l => l.type == p.type && l.enabled == p.enabled));
    }

    public void SetOnlinePaymentEnabled(bool enabled)
    {
        // Single throws if the list is null or holds no OnlinePayment entry.
        PaymentParameters.Single(p => p.type == core2.PaymentParameterType.OnlinePayment).enabled = enabled;
        View.EnableAction(IsSaveAllowed());
    }

    private static string GetRecordedCertificate(core2.CreditCard3DS card)
    {
        return card?.personal3DSInfo?.dorteLioTokenRecorded?.dortelioTokenCertificatNumber;
    }

    private static string GetConnectionCertificate(core2.CreditCard3DS card)
    {
        return card?.dorteLioTokenConnection?.dortelioTokenCertificatNumber;
    }

    /// <summary>
    /// Replaces the recorded token in the working state only; the snapshot keeps the old reference,
    /// so IsSaveAllowed and Save can see the change.
    /// </summary>
    public void OnTokenRecorded(core2.DorteLio3DSInfo token)
    {
        card3DS.personal3DSInfo.dorteLioTokenRecorded = token;
        View.EnableAction(IsSaveAllowed());
    }

    private void OnLoadError(core2.wsBusinessError[] errors)
    {
        // Uses the first error's clientMsg and falls back to a translated text when the message is
        // missing or empty.
        string message = null;
        if (errors != null && errors.Length != 0)
        {
            message = errors[0]?.clientMsg;
        }
        if (string.IsNullOrEmpty(message))
        {
            message = TranslationExtensions.Translate(StringTable.GetString(33212), core2.Dict.Main);
        }
        // Shows a failure feedback whose callback pops the screen.
        View.ShowFeedback(false, message, () => core2.smobile.Navigator.Pop(false), true);
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeCardPaymentParameters, Navigation.Source, null);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(33170);
    }

    /// <summary>
    /// With unchanged toggles, saving depends on the recorded token; with changed toggles, it
    /// depends on the online parameter's old and new states and on the certificates.
    /// </summary>
    public bool IsSaveAllowed()
    {
        if (PaymentParameters == null)
        {
            return false;
        }

        // "changed" is true when the current and the loaded lists differ.
        bool changed = !HaveSameStates(PaymentParameters, SecondaryParameters);

        // Example: saved recorded certificate "A" and current "A" gives false; with no saved
        // certificate, the result is true only once a recorded certificate exists.
        if (!changed)
        {
            PaymentParameters.Single(p => p.type == core2.PaymentParameterType.OnlinePayment);
            if (!string.IsNullOrEmpty(GetRecordedCertificate(savedCard3DS)))
            {
                return !savedCard3DS.personal3DSInfo.dorteLioTokenRecorded.dortelioTokenCertificatNumber.Equals(card3DS.personal3DSInfo.dorteLioTokenRecorded.dortelioTokenCertificatNumber);
            }
            return !string.IsNullOrEmpty(GetRecordedCertificate(card3DS));
        }

        core2.PaymentParameter online = PaymentParameters.Single(p => p.type == core2.PaymentParameterType.OnlinePayment);
        core2.PaymentParameter previousOnline = SecondaryParameters.Single(p => p.type == core2.PaymentParameterType.OnlinePayment);
        // True when online payment is off now or was on at load. Example: online switched on with
        // no recorded certificate and connection certificate "C" reaches the last line and returns
        // false.
        if (!online.enabled || previousOnline.enabled)
        {
            return true;
        }
        if (!string.IsNullOrEmpty(GetRecordedCertificate(card3DS)))
        {
            return true;
        }
        return string.IsNullOrEmpty(GetConnectionCertificate(card3DS));
    }

    /// <summary>
    /// Maps each parameter type to its analytics event, with unknown for any other value.
    /// </summary>
    private core2.ActionEvent GetActionEvent(core2.PaymentParameterType type)
    {
        switch (type)
        {
            case core2.PaymentParameterType.OnlinePayment:
                return core2.ActionEvent.actionCardParamOnline;
            case core2.PaymentParameterType.EuropePayment:
                return core2.ActionEvent.actionCardParamEurope;
            case core2.PaymentParameterType.WorldwidePayment:
                return core2.ActionEvent.actionCardParamOutOfEurope;
            case core2.PaymentParameterType.CashWithdrawal:
                return core2.ActionEvent.actionCardParamWithdrawMoney;
            case core2.PaymentParameterType.MagneticBand:
                return core2.ActionEvent.actionCardParamMagneticStripe;
            default:
                return core2.ActionEvent.unknown;
        }
    }

    public void Save()
    {
        // String != compares values, so both null or both "A" gives false.
        bool tokenChanged = GetRecordedCertificate(card3DS) != GetRecordedCertificate(savedCard3DS);
        // Unlike Init, this call uses Start with StepCount; OnSaveSucceeded handles success.
        CreateServiceCall<core2.wsSaveCreditCardsPaymentParamsIn, core2.wsSaveCreditCardsPaymentParamsOut>()
        .SetStartAction((context, handler) => core2.smobile.comcore.wsSaveCreditCardsPaymentParams(context, PaymentParameters.ToArray(), CardInformation.cardIban, card3DS, tokenChanged, handler))
        .SetSuccessHandler(OnSaveSucceeded)
        .SetBusinessErrorsHandler(null)
        .Start(StepCount);
    }

    /// <summary>
    /// Shows a success feedback whose callback pops the screen.
    /// </summary>
    private void OnSaveSucceeded(core2.wsSaveCreditCardsPaymentParamsIn request, core2.wsSaveCreditCardsPaymentParamsOut response)
    {
        string message = TranslationExtensions.Translate(StringTable.GetString(33255), core2.Dict.Main);
        View.ShowFeedback(true, message, () => core2.smobile.Navigator.Pop(false), true);
    }

    public void SetEuropePaymentEnabled(bool enabled)
    {
        PaymentParameters.Single(p => p.type == core2.PaymentParameterType.EuropePayment).enabled = enabled;
        View.EnableAction(IsSaveAllowed());
    }

    public void SetWorldwidePaymentEnabled(bool enabled)
    {
        PaymentParameters.Single(p => p.type == core2.PaymentParameterType.WorldwidePayment).enabled = enabled;
        View.EnableAction(IsSaveAllowed());
    }

    public void SetCashWithdrawalEnabled(bool enabled)
    {
        PaymentParameters.Single(p => p.type == core2.PaymentParameterType.CashWithdrawal).enabled = enabled;
        View.EnableAction(IsSaveAllowed());
    }

    public void SetMagneticBandEnabled(bool enabled)
    {
        PaymentParameters.Single(p => p.type == core2.PaymentParameterType.MagneticBand).enabled = enabled;
        View.EnableAction(IsSaveAllowed());
    }

    /// <summary>
    /// Start action for the load call; the handler delivers the response to the handlers set in
    /// Init.
    /// </summary>
    private void LoadPaymentParams(core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsGetCreditCardsPaymentParamsIn, core2.wsGetCreditCardsPaymentParamsOut> handler)
    {
        core2.smobile.comcore.wsGetCreditCardsPaymentParams(context, CardInformation.cardIban, handler);
    }
}
