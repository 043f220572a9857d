/*
 * Handles a scanned QR code for the application flow. The first code received is parsed into
 * scanned data. If parsing succeeds, that data goes to a validation service, and on success the
 * form opens with the start result kept from construction and the parsed data. A parse failure, a
 * business error or a communication error each ends in an error shown on the view.
 */
using System;
using core2;

class CediesQrScanner : ScannerPresenterBase
{
    wsCediesStartApplicationOut wsStartResultOut;

    CediesScannedData _CediesScannedData;

    /// <summary>
    /// Set on the first code received and never reset in this class, so later scans reach no
    /// parsing and no service call.
    /// </summary>
    bool _QRCodeHandled;

    public CediesQrScanner(wsCediesStartApplicationOut pStartResult, IViewPresenter pVC) : base(pVC)
    {
        wsStartResultOut = pStartResult;
    }

    bool ValidateQRCodeScanned(string qrcode)
    {
        smobile.NavigationDispatcher.LogAction(ActionEvent.StopOnParsing, null);
        // Kept in a field because Validate and OnScannedDataValidated both read it later; a null
        // result from parsing counts as an invalid code.
        _CediesScannedData = CediesScannedData.InitFromQRCode(qrcode);

        return _CediesScannedData != null;
    }

    public override void OnQRCodeReceived(string qrcode)
    {
        if (!_QRCodeHandled)
        {
            _QRCodeHandled = true;

            if (ValidateQRCodeScanned(qrcode))
            {
                Validate();
            }
            else
            {
                View.OnErrorReceived(CediesPresentation.ScanErrorGeneric);
            }
        }
    }

    void Validate()
    {
        // CurrentStep, 1 unless a caller changes it, is what Start receives; the false is passed
        // along with the communication error handler.
        CreateServiceCall<wsCediesValidateScannedDataIn, wsCediesValidateScannedDataOut>().SetStartAction((a, b) => smobile.comcore.wsCediesValidateScannedData(a, _CediesScannedData, b)
        ).SetSuccessHandler(
            (result, _result) => OnScannedDataValidated(result, _result)
        ).SetBusinessErrorsHandler(
            errors => svcBUSINESS_ERROR_6(errors)
        ).SetErrorHandler(
            errortype => svcCOMMUNICATION_ERROR_6(errortype), false
        ).Start(CurrentStep);
    }

    public void OnScannedDataValidated(wsCediesValidateScannedDataIn qrcodein, wsCediesValidateScannedDataOut qrcodeout)
    {
        smobile.Navigator.OpenCediesForm(wsStartResultOut, _CediesScannedData, smobile.AppSettings.r);
    }

    #region ERRORS
    void svcBUSINESS_ERROR_6(wsBusinessError[] errors)
    {
        // Logs and shows the first error's client message; when that message is null or empty, or
        // the array is null or empty, the generic scan error is shown instead.
        string error = null;
        if (errors != null && errors.Length > 0)
        {
            smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.GenerateCEDIESErrorMessage, null, new Tuple<EventProperty, string>[] { new Tuple<EventProperty, string>(EventProperty.scanQRCode, errors[0].clientMsg) });
            error = errors[0]?.clientMsg;
        }
        if (string.IsNullOrEmpty(error))
        {
            error = CediesPresentation.ScanErrorGeneric;
        }
        View.OnErrorReceived(error);
    }

    void svcCOMMUNICATION_ERROR_6(string errortype)
    {
        View.OnErrorReceived(CediesPresentation.ScanErrorGeneric);
    }
    #endregion

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCediesQRScanner, Navigation.Source, null);
    }
}
