/*
 * Holds the display texts for the Cedies loan screens as static fields, grouped into form, error,
 * confirmation and history texts, plus one helper that builds the amount-info line. None of the
 * fields has an initializer here, so each stays null until assigned.
 */
namespace core2
{
    public class CediesPresentation
    {
        public static string CediesTitle;

        public static string CediesStoreAction;

        public static string IntroductionText;
        public static string IntroductionScanQRCode;

        public static string ScanQRCode;

        public static string FormLoanAmount;
        public static string FormRate;
        public static string FormBeneficiaryAcount;
        public static string FormAccount;
        public static string FormRegistrationNumber;
        public static string FormRegistrationNumberHint;
        public static string FormRegistrationNumberInfo;
        public static string ControlAction;

        public static string TransferTitle;

        #region Error
        public static string ScanErrorMatricule;
        public static string ScanErrorEcheance;
        /// <summary>
        /// CediesApplication shows this when a business error carries no client message.
        /// </summary>
        public static string ScanErrorGeneric;
        public static string ScanErrorDontAskAgainPermission;

        public static string LiquErrorMatEmtpy;
        public static string LiquErrorMatIncorrect;
        public static string LiquErrorMatGeneric;
        #endregion Error

        #region Confirmation
        public static string ConfirmationSubtitle;
        public static string ConfirmationText;
        public static string ConfirmationPushSetting;
        public static string ConfirmationClose;
        #endregion Confirmation

        #region Historique
        public static string HistoryNavBarSection;
        public static string HistoryLoanStatusTitle;
        public static string HistoryLoanStatusPercentage;
        public static string HistoryLoanStatusLoanTotal;
        public static string HistoryLoanMaturityTitle;
        public static string HistoryLoanMaturity;
        public static string HistoryLoanPercentage;

        public static string HistoryCallToActionNewScanTitle;
        public static string HistoryCallToActionNewScanSubtitle;

        public static string HistoryUserActionChoice;
        public static string HistoryNoSearchResults;
        #endregion Historique

        /// <summary>
        /// Fills the template at table entry 92231 with four arguments in order: a label, the IBAN,
        /// a second label, then the agency. The template's placeholders must take them in that
        /// order.
        /// </summary>
        public static string GetAmountInfo(string iban, string agence)
        {
            return TranslationExtensions.TranslateFormat(StringTable.GetString(92231), new string[] { StringTable.GetString(92246),
                iban, StringTable.GetString(92254), agence });
        }
    }
}
