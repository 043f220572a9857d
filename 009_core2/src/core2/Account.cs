using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using core2;
using Java.Util;
using SQLite;
using System.Web.Services;
using System.ComponentModel;
using System.Diagnostics;

namespace core2
{
    [Serializable]
    [GeneratedCode("wsdl", "0.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://soap.service.example/")]
    public partial class Account
    {
        public ID id;
        public Amount balance;
        public Owner owner;
        public string label;
        public bool defaultAccount;
        public bool isIntraRoot;
        public string typeLabel;
        [XmlElement("listOfBalances")]
        public BalanceWithDate[] listOfBalances;
        [DefaultValue(false)]
        public bool isFlgpfm;
        [DefaultValue(false)]
        public bool isFlgpfmPrj;
        public string autorisationType;
        [DefaultValue(false)]
        public bool isTransaction;
        [DefaultValue(false)]
        public bool isConsultaion;
        public string scope;
        public BankInfo bankInfo;
        public string accountAlias;
        public string linkedAccountNumber;
        [XmlIgnore]
        public bool isVPOPendingAccount;

        public static class Type
        {
            public const string Histogram = "Histogram";
            public const string HistoriqueCartes = "HistoriqueCartes";
        }

        public Account()
        {
        }

        /// <summary>
        /// A copy with its own id; the other values are shared with the original.
        /// </summary>
        public Account(Account orig) : this()
        {
            if (orig == null) { return; }

            if (orig.id != null) { id = new ID(orig.id); }
            balance = orig.balance;
            owner = orig.owner;
            label = orig.label;
            defaultAccount = orig.defaultAccount;
            isIntraRoot = orig.isIntraRoot;
            typeLabel = orig.typeLabel;
            listOfBalances = orig.listOfBalances;
            isFlgpfm = orig.isFlgpfm;
            isFlgpfmPrj = orig.isFlgpfmPrj;
            autorisationType = orig.autorisationType;
            isTransaction = orig.isTransaction;
            isConsultaion = orig.isConsultaion;
            scope = orig.scope;
            bankInfo = orig.bankInfo;
            accountAlias = orig.accountAlias;
            linkedAccountNumber = orig.linkedAccountNumber;
            isVPOPendingAccount = orig.isVPOPendingAccount;
        }

        public string TypeToLabel(bool pPlural = true)
        {
            return TypeToLabel(int.Parse(id.type.ToString()), pPlural);
        }

        public static string TypeToLabel(decimal pType, bool pPlural = true)
        {
            return TypeToLabel(int.Parse(pType.ToString()), pPlural);
        }

        public static string TypeToCategory(decimal pType)
        {
            return TypeToCategory((int)pType);
        }

        public bool IsCreditCard()
        {
            return id.getType() == 9;
        }

        public bool IsDebitCard()
        {
            return id.getType() == 1601;
        }        

        public bool IsCreditCardMultiBalances()
        {
            return IsCreditCard() && listOfBalances != null && listOfBalances.Length > 1;
        }

        public bool IsPortfolio()
        {
            return IsDepotTitres() || IsLombard() || IsSPension();
        }

        public bool IsDepotTitres()
        {
            return id.getType() == 120;
        }

        public bool IsSPension()
        {
            return id.getType() == 148;
        }
        public bool IsLombard()
        {
            return id.getType() == 121;
        }

        public bool IsRobo()
        {
            return id.getType() == 149;
        }

        public bool IsRoboMultiBalances()
        {
            return IsRobo() && listOfBalances != null && listOfBalances.Length > 0;
        }

        public bool IsSearchable()
        {
            return !IsPortfolio() && !IsCreditCard();
        }

        public bool IsConstructionAccount()
        {
            return id.getType() == 101;
        }

        public bool IsLoan()
        {
            switch (id.getType())
            {
                case 140:
                case 141:
                case 142:
                case 143:
                case 144:
                case 145:
                case 146:
                case 147:
                    return true;
            }
            return false;
        }

        public bool IsValidForMobilityBanking()
        {
            return IsValidAccountForDigicash();
        }

        public bool IsValidAccountForDigicash()
        {
            return id.type == 100m && balance != null && balance.currency == Amount.EUR;
        }

        public bool IsValidDebitAccountForPFM()
        {
            return balance != null && balance.currency == Amount.EUR && id.getType() == 100;
        }

        public bool IsValidSavingAccountForPFM()
        {
            return balance != null && balance.currency == Amount.EUR && id.getType() == 110;
        }

        public bool IsValidDebitAccountForTransfer()
        {
            return !IsCreditCard() && !IsPortfolio() && !IsLoan() && !IsDebitCard();
        }

        public bool CanHaveFutureMovements()
        {
            return !IsCreditCard() && !IsPortfolio() && !IsLoan() && !IsDebitCard();
        }

        /// <summary>
        /// Names the product family of a type code, with the same groups as the Is* checks above.
        /// </summary>
        public static string TypeToTechCategory(int pType)
        {
            switch (pType)
            {
                case 9: return "CreditCard";
                case 1601: return "DebitCard";
                case 101: return "ConstructionAccount";
                case 120: return "DepotTitres";
                case 121: return "Lombard";
                case 148: return "SPension";
                case 149: return "Robo";
            }
            return pType >= 140 && pType <= 147 ? "Loan" : "Account";
        }

        public string GetTechCategory()
        {
            return TypeToTechCategory(id.getType());
        }

        public string GetName()
        {
            return !string.IsNullOrEmpty(accountAlias) ? accountAlias : owner?.name is String ? owner.name : String.Empty;
        }
    }
}
