/*
 * Registers a Digicash ID with the server, then passes a URL built from the returned ID to the
 * subclass through InvokeDigicashApp. StartInscription runs the service call, and its start action
 * RequestInscription sends the DigicashId field. CatchEvent ends the flow on an IntEvent with
 * value 1. Unless IsRegistering is set, it stops the navigation chain and dispatches a
 * FlaggedIdEvent, which makes DigicashAccountsScreen reload its accounts.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using core2;

internal abstract class DigicashInscriptionScreen : ScreenBase3<IInscriptionPresenter>, IInscriptionView, IScreen
{
    /// <summary>
    /// Same value that CatchEvent compares IntEvent.Value against.
    /// </summary>
    public const int RegistrationStep = 1;

    const string ConventionUrl = "https://docs.example/storage/digicash_convention.pdf";

    core2.ID digicashId;

    bool isRegistering;

    public abstract void InvokeDigicashApp(string pRegistrationURI);

    public core2.ID DigicashId
    {
        get => digicashId;
        private set => digicashId = value;
    }

    public bool IsRegistering
    {
        get => isRegistering;
        protected set => isRegistering = value;
    }

    protected DigicashInscriptionScreen(core2.ID pDigicashId, IViewPresenter pPresenter) : base(pPresenter)
    {
        this.DigicashId = pDigicashId;
    }

    public void StartInscription(core2.ID pDigicashId)
    {
        this.CreateServiceCall<core2.wsDigicashInscriptionIn, core2.wsDigicashInscriptionOut>().SetStartAction(RequestInscription).SetSuccessHandler(OnInscriptionCompleted).SetBusinessErrorsHandler(null).Start(1);
    }

    public void OnInscriptionCompleted(core2.wsDigicashInscriptionIn pIn, core2.wsDigicashInscriptionOut pOut)
    {
        InvokeDigicashApp(core2.smobile.ApiUrls.BuildEncodedUrl(pOut.digicashId));
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);

        IntEvent intEvent = pE as IntEvent;
        if (intEvent != null && intEvent.Value == 1 && !Destroyed)
        {
            // A set flag absorbs exactly one matching event: the flag is cleared and nothing else
            // happens, so the next such event finishes the flow.
            if (IsRegistering)
            {
                IsRegistering = false;
                return;
            }
            // The navigation chain is stopped first, then listeners are told which ID changed.
            core2.smobile.Navigator.StopChain(false, null);

            core2.smobile.DispatchEvent(new FlaggedIdEvent(DigicashId, false));
        }
    }

    public bool OpenInscriptionDocument()
    {
        return this.DownloadPDFFromWeb("MenCardR", View);
    }

    /// <summary>
    /// This screen logs no navigation event.
    /// </summary>
    protected override void CreateNavigationEvent()
    {

    }

    private void RequestInscription(core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsDigicashInscriptionIn, core2.wsDigicashInscriptionOut> pHandler)
    {
        core2.smobile.comcore.wsDigicashInscription(pContext, DigicashId, pHandler);
    }
}
