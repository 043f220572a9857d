/*
 * Defines a rule that, when the base check passes on a first launch with onboarding active and
 * AuthType at its default value, opens the onboarding welcome screen and records an impression
 * against a limit of one.
 */
using core2;
using static core2.comcore;
using System;

class OnboardingWelcomeRule : ImpressionLimitedAction<ToggleEvent>
{
    public override string CounterKey
    {
        get
        {
            return "OoShowWelcomeCount";
        }
    }

    public override int MaxImpressions
    {
        get
        {
            return 1;
        }
    }

    public override bool CanExecute()
    {
        var @base = base.CanExecute();

        // All four conditions must hold, and a failing base check skips the rest.
        return @base &&
               smobile.eventRouter.AuthType == default &&
               smobile.configStore.IsFirstLaunch &&
               smobile.onboardingActive;
    }

    public override void Execute(Action stopCB, Action continueCB)
    {
        smobile.ApiUrls.DelayedExecution(500, () => smobile.Navigator.OpenOOWelcome(false));

        RecordImpression();
    }
}
