/*
 * Conditions modal where acceptance moves on to PIN verification, passing on the completion
 * callback with a LightAuthFragment.
 */
using System;
using core2;

internal class ConditionsView : ConditionsModalBase
{
    public ConditionsView(Action<bool> onCompletion) : base(onCompletion, new ConditionsPresenter())
    {
    }

    public override void OnAcceptConditions()
    {
        new PinVerificationScreen(this.completion, new LightAuthFragment()).InvokeNavigation(true);
    }
}
