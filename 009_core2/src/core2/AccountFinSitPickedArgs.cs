namespace core2
{
    /// <summary>
    /// Event arguments that carry the chosen account with its currency and package.
    /// </summary>
    public class AccountFinSitPickedArgs : BaseEventArgs
    {
        public ID selectedAccount;
        public string selectedAcccountCurrency;
        public string selectedAccountPackage;
    }
}
