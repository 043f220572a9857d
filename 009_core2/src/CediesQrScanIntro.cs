using core2;

internal class CediesQrScanIntro : SimpleFeatureScreen
{
    private wsCediesStartApplicationOut m_output;
    private string m_scanCode;

    public string ScanCode
    {
        get { return this.m_scanCode; }
        set { this.m_scanCode = value; }
    }

    public CediesQrScanIntro(wsCediesStartApplicationOut output, IViewPresenter pView) : base(pView)
    {
        this.Data = FeatureInfoData.Cedies();
        this.m_output = output;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCediesPublicity, this.Navigation.Source, null);
    }

    /// <summary>
    /// Fires the navigation event first, then runs Scan once the scanner licence is checked, to open the QR scanner with the
    /// start response.
    /// </summary>
    public override void RedirectToAction()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCediesScanQRcode, this.Navigation.Source, null);
        this.CheckScannerLicence(this.Scan, null);
    }

    private void Scan()
    {
        smobile.Navigator.OpenCediesQRScanner(m_output, true);
    }
}
