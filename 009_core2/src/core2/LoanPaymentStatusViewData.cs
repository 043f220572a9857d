/*
 * Holds the display values of a loan payment-status widget; each property only reads or writes its
 * backing field, and nothing here computes one value from another.
 */
namespace core2
{
    public struct LoanPaymentStatusViewData
    {
        private string m_Title;
        private string m_LoanTotalAmount;
        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        private float m_Percentage;
        /// <summary>
        /// Kept apart from Percentage, so this label is not updated when Percentage changes.
        /// </summary>
        private string m_PercentageLabel;
        private string m_PaidAmount;
        /// <summary>
        /// False in default(LoanPaymentStatusViewData), where the strings are also null and the
        /// percentage is zero.
        /// </summary>
        private bool m_ShouldDisplayWidget;

        public string Title
        {
            readonly get
            {
                return this.m_Title;
            }
            set
            {
                this.m_Title = value;
            }
        }

        public string LoanTotalAmount
        {
            readonly get
            {
                return this.m_LoanTotalAmount;
            }
            set
            {
                this.m_LoanTotalAmount = value;
            }
        }

        public float Percentage
        {
            readonly get
            {
                return this.m_Percentage;
            }
            set
            {
                this.m_Percentage = value;
            }
        }

        public string PercentageLabel
        {
            readonly get
            {
                return this.m_PercentageLabel;
            }
            set
            {
                this.m_PercentageLabel = value;
            }
        }

        public string PaidAmount
        {
            readonly get
            {
                return this.m_PaidAmount;
            }
            set
            {
                this.m_PaidAmount = value;
            }
        }

        public bool ShouldDisplayWidget
        {
            readonly get
            {
                return this.m_ShouldDisplayWidget;
            }
            set
            {
                this.m_ShouldDisplayWidget = value;
            }
        }
    }
}
