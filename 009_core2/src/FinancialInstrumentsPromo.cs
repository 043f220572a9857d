/*
 * Campaign promotion on a started event, shown at most once. It supplies CampaignRule with its
 * identifier, identifier key, counter key, label and image folder, and its redirect opens the
 * financial instruments store page.
 */
using core2;
using System;

internal class FinancialInstrumentsPromo : CampaignRule<StartedEvent> {

    public override string IdentifierKey { get { return "dbtCardIssueIBW_ID"; } }

    public override string Identifier { get { return "DEBIT_CARD_ISSUED"; } }

    public override string CounterKey { get { return "debitCardIssuedIBWImp"; } }

    public override int MaxImpressions { get { return 1; } }

    public override string RedirectLabel { get { return TranslationExtensions.Translate("DEBIT_CARD_ISSUED_IBW_BUTTON", Dict.Main); } }

    protected override String Folder { get { return "debit_card_issued"; } }

    protected override void Redirect() {
        smobile.Navigator.OpenFinancialInstruments(FinInstrumentsPage.STORE, null);
    }

}
