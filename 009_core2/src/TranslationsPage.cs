using Android.Content;
using core2.publicapi;
using core2;

internal partial class TranslationsPage : ScreenBase3<IPageHost>, IScreen, core2.IDataBound, core2.IInternetServiceBound {
    // ======== Atributos ========
    public OoPresentationItem[] presentationItems = new OoPresentationItem[4];

    // ======== Métodos ========
    public TranslationsPage(IViewPresenter pVC) : base(pVC) {
    }

    public override void Init() {
        base.Init();

        // Translations are loaded only when not cached; after that, the page is populated and
        // marked as loaded.
        if (smobile.NumberFormatter.Translations == null) {
            // Cargamos las traducciones y guardamos el resultado
            CreateServiceCall<rsPublicRequest, rsOoWordBookOut>()
             .SetStartAction((c, rh) => smobile.comcore.rsGetOoWordBook(c, smobile.ApiUrls.GetAppLineCode(), rh))
             .SetSuccessHandler(OnWordBookLoaded)
             .SetBusinessErrorsHandler(null)
             .Run();
        } else {
            // StepPopulate must run before SetDataLoaded so the presentation items exist when the
            // view reads them.
            StepPopulate();
            SetDataLoaded();
        }
    }

    private void OnWordBookLoaded(rsPublicRequest pRequest, rsOoWordBookOut pResponse) {
        smobile.NumberFormatter.Translations = pResponse.Translations;
        StepPopulate();
        SetDataLoaded();
    }

    /// <summary>
    /// The presentation steps are made once the word book is there; no texts are known for them,
    /// so they carry none.
    /// </summary>
    private void StepPopulate() {
        for (int i = 0; i < presentationItems.Length; i++) {
            presentationItems[i] = new OoPresentationItem();
        }
    }

    protected override void CreateNavigationEvent() {
    }
}
