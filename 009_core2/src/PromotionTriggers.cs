/*
 * Groups the convention-event promotions. Registration order is priority order, because
 * TriggeredAction runs the first one that can execute.
 */
using core2;
using System;

internal class PromotionTriggers : TriggeredAction<ConventionEvent> {

    public override String ActiveCounterKey { get { return StringTable.GetString(55004); } }

    public override String PauseBetweenTriggersKey { get { return StringTable.GetString(55042); } }

    public override int PauseBetweenTriggers { get { return 3; } }

    public PromotionTriggers() {
        // The first promo is registered only when r is true.
        if (smobile.AppSettings.r) Register(new ApplePayRedirectPromo());
        Register(new ConventionOptionsPromo());
        Register(new Psd2SolicitationPrompt());
        Register(new OnlineSolicitationPrompt());
        Register(new ElectronicStatementsPromo());
    }

}
