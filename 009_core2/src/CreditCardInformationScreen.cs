/*
 * Switchable page that shows a credit card's information from credit_card_information_screen.
 * ShowCardInformation keeps the given information and shows its data sections. Creating the
 * screen's navigation event logs a credit-card-information navigation.
 */
using System;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Widget;
using Android.Content.Res;

[PrimaryLayout(138, 90, 30, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal class CreditCardInformationScreen : SwitchablePageBase
{
    private TextView tvLabelCreditCard;
    private TextView tvLabelCreditCardNumber;
    private ImageView ivCreditCard;

    private core2.CreditCardInformation _creditCardInformation;
    protected override int Layout => Resource.Layout.credit_card_information_screen;

    public CreditCardInformationScreen(Action onButtonPressed, int block = 0) : base(onButtonPressed, block) { }

    public void ShowCardInformation(core2.CreditCardInformation pInformation)
    {
        // The information is kept before its sections are shown; a null argument throws when
        // datasections is read.
        _creditCardInformation = pInformation;
        ShowSections(pInformation.datasections);
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeCreditCardInformation, null);
    }
}
