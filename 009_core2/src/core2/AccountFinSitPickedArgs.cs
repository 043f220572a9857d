/*
 * Event arguments holding a picked account's ID, currency and package.
 */
namespace core2
{
    public class AccountFinSitPickedArgs : BaseEventArgs
    {
        public ID selectedAccount;
        public string selectedAcccountCurrency;
        public string selectedAccountPackage;

        /// <summary>
        /// Passes pAccount != null to BaseEventArgs, so null gives false and any ID gives true; all
        /// three values are stored as given.
        /// </summary>
        public AccountFinSitPickedArgs(ID pAccount, string pCurrency, string pPackage) : base(pAccount != null)
        {
            selectedAccount = pAccount;
            selectedAcccountCurrency = pCurrency;
            selectedAccountPackage = pPackage;
        }
    }
}
