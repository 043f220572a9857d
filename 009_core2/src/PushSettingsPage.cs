using System.Linq;

//@GENERATOR@USING_START
using core2;
//@GENERATOR@USING_END

internal partial class PushSettingsPage : ScreenBase3<INotificationsView>
											,IPushToggle,IScreen,IRotatorSectionProvider,IRemoteWithSessionC,IDataBound,IInternetServiceBound,IWeakAuthentificationC
{
	///@GENERATOR@START:ViewConstants
	public const int RequestCode = 1002;
    ///@GENERATOR@END:ViewConstants

	///@GENERATOR@START:VoucherAccessors
    /// <summary>
    /// Access the 'configuration' voucher
    /// </summary>
    public PushParameter[] PushParameters
    {
        // Holds the configuration loaded from the service; toggles change these same objects
        // directly.
        get
        {
            return this._configuration;
        }
        private set
        {
            this._configuration = value;
        }
    }
	/// <summary>
	/// Stays null until the configuration call completes, which is why HasChangedParameters checks for null.
	/// </summary>
	private PushParameter[] _configuration;
    ///@GENERATOR@END:VoucherAccessors

////@GENERATOR@BODY_START
    public PushSettingsPage(INotificationsView pVC)
     :base(pVC)
    {
    }

    /// <summary>
    /// Initialize the controller
    /// </summary>
    public override void Init()
    {
        // The base initialisation runs before the configuration request is sent.
        base.Init();

        // Business errors are passed null, so a failed load leaves PushParameters null and nothing
        // can be saved.
        CreateServiceCall<wsGetPushConfigurationIn, wsGetPushConfigurationOut>()

            .SetStartAction(smobile.comcore.wsGetPushConfiguration)

            .SetSuccessHandler(OnConfigurationLoaded)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    /// <summary>
    /// The loaded configuration is kept for the toggles, then the view is brought up to date.
    /// </summary>
    private void OnConfigurationLoaded(wsGetPushConfigurationIn pRequest, wsGetPushConfigurationOut pResponse)
    {
        this.PushParameters = pResponse.configuration;
        updateView();
        SetDataLoaded();
    }

    /// <summary>
    /// Keeps the view updated
    /// </summary>
    private void updateView()
    {
        // When notifications are already enabled, the settings table is left as it is.
        if (smobile.MobileAppSession.AreNotificationsEnabled())
        {
            return; //ui unchanged
        }

        // The app requests a push token before it hides anything, so the next update can see that
        // registration has happened.
        if (!smobile.MobileAppSession.didRegisterForRemoteNotifications)
        {
            smobile.MobileAppSession.RequestPushToken();
            return;
        }

        //push notifications not available on simulator (but might be for debugging)
        if (smobile.AppSettings.IsSimulator())
        {
            return;
        }

        // This is reached only when notifications are disabled, registration is done, and the app
        // is not running on a simulator.
        View.HideNotificationsSettingsTable();
    }

    /// <summary>
    /// Check if any push parameter has been changed
    /// </summary>
    /// <returns>True if some changed, false otherwise</returns>
    public bool HasChangedParameters()
    {
        // Returns false before the configuration loads, so the save action stays disabled.
        return this.PushParameters != null && this.PushParameters.ToList().Exists(pushParam => pushParam.DidChange());
    }

    /// <summary>
    /// Toggles the push parameter you provide
    /// </summary>
    /// <param name="pPushParameter"></param>
    /// <param name="pEnabled"></param>
    public bool Toggle(PushParameter pPushParameter, bool pEnabled)
    {
        // A null parameter leaves the state and the view unchanged.
        if (pPushParameter == null)
            return false;

        pPushParameter.enabled = pEnabled;

        // The view is refreshed after every toggle, so turning a setting back to its first value
        // disables saving again.
        View.ConfigurationChanged(HasChangedParameters());

        return true;
    }

    /// <summary>
    /// Sets the configuration for push notifications
    /// </summary>
    public bool SavePushConfiguration()
    {
        // This sends the save request; the screen is popped after both success and business error,
        // but only once the feedback is dismissed.
        return CreateServiceCall<wsSetPushConfigurationIn, wsSetPushConfigurationOut>()

        .SetStartAction(setPushConfiguration)

        .SetSuccessHandler((input, output) =>
        {
            View.ShowFeedback(true, TranslationExtensions.Translate("10651", Dict.Main), () =>
            {
                smobile.Navigator.Pop(false);
            }, false);
        })

        .SetBusinessErrorsHandler(bes =>
        {
            View.ShowFeedback(false, TranslationExtensions.Translate("8953", Dict.Main), () =>
            {
                smobile.Navigator.Pop(false);
            }, false);
        })

        .Start(RequestCode);
    }

    /// <summary>
    /// Section used by the rotator.
    /// </summary>
    /// <returns>Rotator section</returns>
    public string GetRotatorSection()
    {
        // The section key is a literal string; it must match the key the rotator expects.
        return "notificacions";
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePushSettings, Navigation.Source, null);
    }
    #region Private Comms Methods

    /// <summary>
    /// Sends the parameter objects as they stand, including any toggled changes.
    /// </summary>
    private void setPushConfiguration(ServiceContext context, comcore.comcoreResultHandler<wsSetPushConfigurationIn, wsSetPushConfigurationOut> result)
    {
        smobile.comcore.wsSetPushConfiguration(context, this.PushParameters, result);
    }
    #endregion
////@GENERATOR@BODY_END
}
