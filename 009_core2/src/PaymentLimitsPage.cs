/*
 * Shows the user's payment limits. After the base initialisation, Init builds and runs a service
 * call that starts with comcore.wsGetLimits and sets no business-error handler. On success,
 * OnLimitsLoaded stores the response in Limits and marks the screen's data as loaded.
 */
using System;
using core2;

internal class PaymentLimitsPage : ScreenBase3<IPaymentLimitsView>, IPaymentLimitsScreen, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    /// <summary>
    /// Stays null until OnLimitsLoaded runs.
    /// </summary>
    public core2.wsGetLimitsOut Limits;

    public PaymentLimitsPage(IPaymentLimitsView aView) : base(aView)
    {
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<core2.wsRequest, core2.wsGetLimitsOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsRequest, core2.wsGetLimitsOut>>(core2.smobile.comcore.wsGetLimits)).SetSuccessHandler(new Action<core2.wsRequest, core2.wsGetLimitsOut>(OnLimitsLoaded)).SetBusinessErrorsHandler(null).Run();
    }

    public void OnLimitsLoaded(core2.wsRequest aRequest, core2.wsGetLimitsOut aResponse)
    {
        Limits = aResponse;
        SetDataLoaded();
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(15566);
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePaymentLimits, Navigation.Source, null);
    }
}
