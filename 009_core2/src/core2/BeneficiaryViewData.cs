/*
 * Flattens an Account into display fields for a beneficiary: name, label, formatted balance and a
 * positive-balance flag.
 */
namespace core2
{
    public struct BeneficiaryViewData
    {
        private string m_accountName;

        private string m_accountNumber;

        private string m_accountBalance;

        private bool m_balanceIsPositive;

        /// <summary>
        /// Reads everything once from pAccount, so later changes to the account don't reach these
        /// fields; a null balance gives a null AccountBalance and a false BalanceIsPositive instead
        /// of an exception.
        /// </summary>
        public BeneficiaryViewData(Account pAccount)
        {
            m_accountName = pAccount.GetName();
            m_accountNumber = pAccount.label;
            m_accountBalance = pAccount.balance?.GetPretty();
            m_balanceIsPositive = pAccount.balance != null && pAccount.balance.IsPositive();
        }

        public string AccountName
        {
            // Readonly getters let a readonly instance be read without a defensive copy; the
            // setters let callers overwrite any field after construction.
            readonly get
            {
                return this.m_accountName;
            }
            set
            {
                this.m_accountName = value;
            }
        }

        public string AccountNumber
        {
            readonly get
            {
                return this.m_accountNumber;
            }
            set
            {
                this.m_accountNumber = value;
            }
        }

        public string AccountBalance
        {
            readonly get
            {
                return this.m_accountBalance;
            }
            set
            {
                this.m_accountBalance = value;
            }
        }

        public bool BalanceIsPositive
        {
            readonly get
            {
                return this.m_balanceIsPositive;
            }
            set
            {
                this.m_balanceIsPositive = value;
            }
        }
    }
}
