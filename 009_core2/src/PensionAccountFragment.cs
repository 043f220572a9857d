/*
 * Pension account screen built on the transactions base, with the navigation bar shown. It
 * declares text views for years, end dates, rates and amounts, plus a warning area. Its own data
 * step does nothing, and its view step only runs the base step.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

internal sealed partial class PensionAccountFragment : TransactionsFragmentBase
{
    private TextView CompanyValue;
    private TextView CompanyYears;
    private TextView InsurabilityValue;
    private TextView SocialSecurityYears;
    private TextView TPCPublicSectorYears;
    private TextView TPCPrivateSectorYears;
    private TextView TPCIndependentYears;
    private TextView TPCPublicPensionYears;
    private TextView CompanyEndDate;
    private TextView SocialSecurityEndDate;
    private TextView TPCPublicSectorEndDate;
    private TextView TPCPrivateSectorEndDate;
    private TextView TPCIndependentEndDate;
    private TextView TPCPublicPensionEndDate;
    private TextView FirstTypeDescription;
    private TextView FirstYearValue;
    private TextView FirstRateValue;
    private TextView FirstEstimatedAmountValue;
    private TextView FirstMinimiumAmountValue;
    private TextView FirstMaximumAmountValue;
    private TextView SecondYearValue;
    private TextView SecondRateValue;
    private TextView SecondEstimatedAmountValue;
    private TextView WarningMessageArea;

    /// <summary>
    /// indiquer si l'écran utlise la barre de navigation. true
    /// </summary>
    internal override bool HasNavigationBar { get { return true; } }

    /// <summary>
    /// rien à faire
    /// </summary>
    protected override void ManageData()
    {
    }

    /// <summary>
    /// afficher l'écran (appeler la méthode parent) et remplir les champs
    /// </summary>
    protected override void ManageView()
    {
        // The base fills in the product's balance and, when the page has pension details, the
        // movements for each year.
        base.ManageView();
    }
}
