/*
 * Holds one feature's display texts as public static string fields, grouped by screen: consent,
 * setup, token entry, dashboard, beneficiary search, sending, empty states, paging, requests,
 * amount and overview, configuration, limits and phone change. None of them is given a value here,
 * so each stays null until other code assigns it. The fields are not readonly, so any code can
 * overwrite them at runtime. PrintFields lists the names of all public fields, sorted by name, on
 * the debug output. Because they are plain public fields, it sees every one of them.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace core2
{
    public class PYQPresentation
    {
        public static string ConsentTitle;
        public static string ConsentButton;

        public static string SetupTitle;
        public static string SetupPhoneTitle;
        public static string SetupPhoneDescription;
        public static string SetupPaymentTitle;
        public static string SetupButtonContinue;
        public static string SetupRegisterFail;

        public static string TokenTitle;
        public static string TokenInstruction;
        public static string TokenInformation;
        public static string TokenValidation;
        /// <summary>
        /// The five resend answers are separate fields rather than an array, so each has to be
        /// assigned and printed on its own.
        /// </summary>
        public static string TokenResendAnswer1;
        public static string TokenResendAnswer2;
        public static string TokenResendAnswer3;
        public static string TokenResendAnswer4;
        public static string TokenResendAnswer5;

        public static string DashboardTitle;
        public static string DashboardToValidate;
        public static string DashboardWaiting;
        public static string DashboardLast30;
        public static string DashboardSendButton;
        public static string DashboardScanButton;
        public static string DashboardRequestButton;
        public static string DashboardScanCancelButton;
        public static string DashboardScanInstruction;
        public static string DashboardExpired;
        public static string DashboardInProgress;

        public static string BeneficiarieHint;
        public static string BeneficiarieTo;
        public static string BeneficiarieNoResult;
        public static string BeneficiarieRecent;
        public static string BeneficiarieAllContacts;
        public static string BeneficiarieMultiPhoneTitle;
        public static string BeneficiariePhoneNumberNotFound;

        public static string SendTitle;

        public static string PayEmptyStateTitle;
        public static string PayEmptyStateText;
        public static string ReqEmptyStateTitle;
        public static string ReqEmptyStateText;

        public static string DateLbl;
        public static string PagerPayment;
        public static string PagerRequest;

        public static string RequestTitle;
        public static string DashReqDelete;
        public static string DashReqShare;
        public static string MoreBtn;
        public static string RequestDelConfirm;

        public static string AmountValidate;
        public static string CommunicationHint;
        public static string OverviewAccount;
        public static string OverviewStatus1;
        public static string OverviewStatus2;
        public static string SliderBeginState;
        public static string SliderEndState;

        public static string ConfigurationTitle;
        public static string ConfPhoneTitle;
        public static string ConfPhoneDescription;
        public static string ConfPaymentTitle;
        public static string ConfLimitsTitle;
        public static string ConfAccount;
        public static string ConfDeactivate;
        public static string ConfDeaContent;
        public static string ConfDeaCancel;
        public static string ConfDeaValidate;
        public static string ConfDeaSuccess;
        public static string ConfDeaError;
        public static string ConfDeaAndReContent;

        public static string Account;
        public static string Paying;
        public static string Receiving;
        public static string AmountDefaultText;

        public static string PaymentLimitsHeader;
        public static string PaymentLimitsTitle;

        public static string PhoneNumberChangeHeader;

        /// <summary>
        /// Only the field names are printed, not their values.
        /// </summary>
        public static void PrintFields()
        {
            // The instance serves only to obtain the type. GetFields with no flags returns public
            // instance and static fields, which here means every field declared above.
            FieldInfo[] fields =
                new PYQPresentation().GetType().GetFields();

            // OrderBy uses the default string comparer, which is culture-sensitive, so the order
            // can vary with the current culture.
            foreach (FieldInfo field in fields.OrderBy(t => t.Name))
            {
                // Debug.WriteLine is compiled in only when DEBUG is defined, so release builds
                // print nothing.
                Debug.WriteLine(field.Name);
            }
        }
    }
}
