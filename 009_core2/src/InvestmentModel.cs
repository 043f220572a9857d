/*
 * Screen model for the robo-investment simulation: it loads a simulation on Init, then lets one
 * action either recalculate or go on to subscription. IsSimulationActive tells whether the shown
 * results match the entered amounts. A load or recalculation sets it, and an accepted amount
 * change reported by the Simulator's callback clears it. SubmitOrRecalculateSimulation reads that
 * flag. While it is set, the method proceeds to subscription, authenticating first when AuthType
 * is 0; otherwise it requests a new simulation for the Simulator's current amounts. Simulator
 * stays null until the first load succeeds, and the submit path reads it.
 */
using System;

partial class InvestmentModel : ScreenBase3<ISpeedInvestSimulationView>, IViewModel, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, IRotatorSectionProvider
{
    public const int RoboPeriod = 1;

    public bool IsSimulationActive { get; private set; } = false;
    public core2.SpeedInvestSimulationsDecorator Simulator { get; private set; } = null;

    public InvestmentModel(IViewPresenter presenter) : base(presenter)
    {
    }

    public override void Init()
    {
        base.Init();
        // No amounts are passed here, since no Simulator exists yet; later requests go through
        // RequestSimulation instead.
        CreateServiceCall<core2.rsRoboSimulationIn, core2.rsRoboSimulationOut>()
            .SetStartAction(core2.smobile.comcore.rsRoboSimulation)
            .SetSuccessHandler(CalculationWorkingConclusion)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    public void SubmitOrRecalculateSimulation()
    {
        if (IsSimulationActive) {
            ExecuteSimulationRequest();
            return;
        }
        core2.smobile.NavigationDispatcher.LogAction(core2.ActionEvent.recalculateRoboSimulation, null);
        CreateServiceCall<core2.rsRoboSimulationIn, core2.rsRoboSimulationOut>()
            .SetStartAction(RequestSimulation)
            .SetSuccessHandler(RecalculationWorkingConclusion)
            .SetBusinessErrorsHandler(null)
            .Start(1);
    }

    private void CalculationWorkingConclusion(core2.rsRoboSimulationIn pRequest, core2.rsRoboSimulationOut pResponse)
    {
        // FillWithSimulationResults becomes the decorator's after-check callback, so every later
        // amount change reports back to this model.
        Simulator = new core2.SpeedInvestSimulationsDecorator(pResponse.Result, FillWithSimulationResults);
        IsSimulationActive = true;
        SetDataLoaded();
    }

    /// <summary>
    /// The new results replace the old in place, so the view keeps the same simulator.
    /// </summary>
    private void RecalculationWorkingConclusion(core2.rsRoboSimulationIn pRequest, core2.rsRoboSimulationOut pResponse)
    {
        // ChangeSource swaps only the response, so InitialCapital and MonthlyInvestment keep the
        // values the user set.
        Simulator.ChangeSource(pResponse.Result);
        IsSimulationActive = true;
        View.ReloadData(Simulator);
    }

    private void FillWithSimulationResults(bool isSuccessful) {
        // A rejected amount leaves both the flag and the text unchanged, so the submit action does
        // the same as before.
        if (!isSuccessful) {
            return;
        }

        // The results no longer match the accepted amount, so the next submit recalculates instead
        // of subscribing.
        IsSimulationActive = false;
        View.UpdateTextualInformations(Simulator);
    }

    private void ExecuteSimulationRequest()
    {
        if(core2.smobile.eventRouter.AuthType == 0)
        {
            OpenModalChain();
        } else
        {
            InvokeSubscription();
        }
    }

    public void OpenModalChain()
    {
        core2.smobile.Navigator.Authenticate(
            new AuthenticationRequest()
            {
                OnSuccess = OnAuthenticationSucceeded,
                OnFailure = (context) =>
                {
                    // Failed authentication stops the modal chain with no follow-up action.
                    core2.smobile.Navigator.StopModalChain(null);
                }
            });
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeRoboSimulator, Navigation.Source, null);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(61439);
    }

    private void RequestSimulation(core2.ServiceContext pWorkingContext_P, core2.comcore.comcoreResultHandler<core2.rsRoboSimulationIn, core2.rsRoboSimulationOut> pCallback_P)
    {
        // Sends the Simulator's current amounts, so the recalculation reflects the latest accepted
        // changes.
        core2.smobile.comcore.rsRoboSimulation(pWorkingContext_P, Simulator.InitialCapital, Simulator.MonthlyInvestment, pCallback_P);
    }

    private void InvokeSubscription()
    {
        core2.smobile.Navigator.InvokeRoboSubscription(Simulator.InitialCapital, Simulator.MonthlyInvestment, new RedirectionState(Navigation.Source, core2.RedirectionTarget.none, null));
    }

    private void OnAuthenticationSucceeded(InvocationContext obj)
    {
        // Subscription runs either as the follow-up action after the modal chain stops, or at
        // once, depending on AppSettings.s.
        core2.smobile.Navigator.CheckRacineStatus(obj, (status) =>
        {
            if(core2.smobile.AppSettings.s)
            {
                core2.smobile.Navigator.StopModalChain(new Action(InvokeSubscription));
            } else
            {
                InvokeSubscription();
            }
        });
    }
}
