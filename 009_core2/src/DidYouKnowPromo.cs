/*
 * Shows an informative popup on an item event at most once per stored counter value.
 */
using core2;
using System;

internal class DidYouKnowPromo : ImpressionLimitedAction<ItemEvent> {

    private const String IDENTIFIER_KEY = "didYouKnowId";
    private const String COUNTER_KEY = "didYouKnowImp";

    public String Identifier { get { return StringTable.GetString(55178); } }

    public override String CounterKey { get { return StringTable.GetString(55192); } }

    public override int MaxImpressions { get { return 1; } }

    /// <summary>
    /// If the stored identifier differs from the current one, a stored counter is set to zero and
    /// the new identifier is saved. Only then do the base checks run.
    /// </summary>
    public override bool CanExecute() {
        if (smobile.configStore.RetrieveValue(StringTable.GetString(55274)) != Identifier) {
            smobile.configStore.SetLong(StringTable.GetString(55285), 0L);
            smobile.configStore.StoreValue(StringTable.GetString(55274), Identifier);
        }
        return base.CanExecute();
    }

    public override void Execute(Action stopCB, Action continueCB) {
        // Counts the impression before showing the popup, so the limit of one holds however the
        // popup ends.
        RecordImpression();
        TriggerEvent.Item.ShowInformativePopup(new ErrorAlertModel());
    }

}
