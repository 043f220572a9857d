/*
 * Drives a confirmation screen that carries a push-notification setting. The constructor copies
 * the screen texts from CediesPresentation, and Init fetches the push configuration and stores its
 * parameter array. SetPushConfiguration changes one parameter in that array, sends the whole array
 * back and shows success or failure feedback on the view. The fetch started by Init must have
 * finished before SetPushConfiguration is called, because that method reads the stored array.
 */
using System.Linq;
using core2;

partial class PushConfirmationPresenter : ScreenBase3<IPushSettingsView>, IPushConfirmationPresenter, IScreen
{
    public string ConfirmationSubtitle;

    public string ConfirmationText;

    public string ConfirmationClose;

    public string ConfirmationPushSetting;

    private PushParameter[] mPushParameters;

    public PushParameter[] PushParameters
    {
        get { return mPushParameters; }
        private set { mPushParameters = value; }
    }

    public bool IsPushEnabledByDefault = true;

    public PushConfirmationPresenter(IViewPresenter pVC) : base(pVC)
    {
        ConfirmationSubtitle = CediesPresentation.ConfirmationSubtitle;
        ConfirmationText = CediesPresentation.ConfirmationText;
        ConfirmationClose = CediesPresentation.ConfirmationClose;
        ConfirmationPushSetting = CediesPresentation.ConfirmationPushSetting;
    }

    public override void Init()
    {
        base.Init();
        this.LoadPushConfiguration();
    }

    private void LoadPushConfiguration()
    {
        CreateServiceCall<wsGetPushConfigurationIn, wsGetPushConfigurationOut>().SetStartAction((a, b) =>
             smobile.comcore.wsGetPushConfiguration(a, b)
        ).SetSuccessHandler(
            (a, b) => LoadConfiguration(a, b)
        ).SetBusinessErrorsHandler(
          null
        ).Run();
    }

    private void LoadConfiguration(wsGetPushConfigurationIn pRequest, wsGetPushConfigurationOut pResponse)
    {
        PushParameters = pResponse.configuration;
        SetDataLoaded();
    }

    private void UpdatePushParameter(bool pValue)
    {
        // Changes the entry in place, so the array later sent by SetPushConfiguration carries the
        // new value.
        FindConfigurationParameter().enabled = pValue;
    }

    /// <summary>
    /// Matches the parameter whose id key equals the string "401"; FirstOrDefault returns null when
    /// no parameter matches.
    /// </summary>
    private PushParameter FindConfigurationParameter()
    {
        return PushParameters.FirstOrDefault((pushParameter) =>
        {
            return pushParameter.id.key == 401.ToString();
        });
    }

    public bool SetPushConfiguration(bool pValue)
    {
        // Runs first so the array the start action sends already holds the new value.
        UpdatePushParameter(pValue);

        // Returns whatever Start returns; feedback on the view comes only from the success handler
        // or the business-error handler.
        return CreateServiceCall<wsSetPushConfigurationIn, wsSetPushConfigurationOut>().SetStartAction((a, b) => smobile.comcore.wsSetPushConfiguration(a, PushParameters, b)).
            SetSuccessHandler((result, _result) =>
                {
                    View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(91218), Dict.Main), null, false);
                }
            ).SetBusinessErrorsHandler(
                errors =>
                {
                    View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(91301), Dict.Main), null, false);
                }
            ).Start(1002);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCediesConfirmation, Navigation.Source, null);
    }

    public void GoHome()
    {
        smobile.Navigator.ReturnToHome();
    }
}
