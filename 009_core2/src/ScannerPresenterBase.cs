/*
 * Base for QR scanner presenters; both virtual handlers do nothing here, and CurrentStep starts at
 * 1.
 */
using core2;

abstract class ScannerPresenterBase : ScreenBase3<IErrorReceiverView>, IScannerPresenter
{
    public const int InitialStep = 0;

    public int CurrentStep = 1;

    public ScannerPresenterBase(IViewPresenter pVC) : base(pVC) { }

    public virtual void OnQRCodeReceived(string qrcode) { }

    public virtual void PopScannerGoToForm() { }
}
