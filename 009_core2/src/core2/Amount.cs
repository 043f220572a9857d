using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace core2
{
    [Serializable]
    [GeneratedCode("wsdl", "0.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://soap.service.example/")]
	public class Amount
	{
        public const string EUR = "EUR";
        public const string USD = "USD";
        public const string GBP = "GBP";
        public const string EUR_SIGN = "€";
        public const string USD_SIGN = "$";
        public const string GBP_SIGN = "£";
        public const string PERCENTAGE_SIGN = "%";
        public static string defaultCurrencyApp = Amount.EUR;
        public static string defaultCurrencyAppSign = Amount.EUR_SIGN;

        public double value;
        public string currency;
        public double preferredValue;
        public string preferredCurrency;

        public Amount() { }
        public Amount(double pAmount, string pCurrency)
        {
            value = pAmount;
            currency = pCurrency;
        }
        public Amount(Amount pAmount) : this(pAmount.value, pAmount.currency)
        {
            preferredValue = pAmount.preferredValue;
            preferredCurrency = pAmount.preferredCurrency;
        }
        public bool IsPercentage()
        {
            if (currency.Equals(PERCENTAGE_SIGN))
            {
                return true;
            }
            return false;
        }

        public bool IsPositive()
        {
            if (value > 0 || DoubleExtensions.IsNearZero(value))
            {
                return true;
            }
            return false;
        }

        public SColors ToColor()
        {
            if (IsPositive())
            {
                return SColors.Green;
            }
            return SColors.Red;
        }
        public string GetPrettyUnsignedRaw(DecimalFormat pFormat = DecimalFormat.Fixed2Decimals)
        {
            return smobile.NumberFormatter.FormatAmount(Math.Abs(value), pFormat) ?? "";
        }
        public string GetPretty()
        {
            return (value > 0 ? "+" : "") + smobile.NumberFormatter.FormatAmount(value, DecimalFormat.Fixed2Decimals) + " " + GetPrettyCurrency();
        }
        public string GetPrettyUnsignedRawWithCurrency(DecimalFormat pFormat = DecimalFormat.Fixed2Decimals)
        {
            return smobile.NumberFormatter.FormatAmount(Math.Abs(value), pFormat) + " " + GetPrettyCurrency();
        }
        public string GetPrettySigned(DecimalFormat format)
        {
            return (value > 0 ? "+" : DoubleExtensions.IsNearZero(value) ? "" : "-") + smobile.NumberFormatter.FormatAmount(Math.Abs(value), format) + " " + GetPrettyCurrency();
        }
        public string GetPrettyUnsigned()
        {
            return smobile.NumberFormatter.FormatAmount(Math.Abs(value), DecimalFormat.Fixed2Decimals) + " " + GetPrettyCurrency();
        }
        public string GetPrettyUnsigned(DecimalFormat format)
        {
            return smobile.NumberFormatter.FormatAmount(Math.Abs(value), format) + " " + GetPrettyCurrency();
        }
        public string[] GetPrettyUnsignedSplitted()
        {
            return Regex.Split(GetPrettyUnsigned(), " ");
        }

        public string GetPrettyCurrency()
        {
            return GetPrettyCurrency(currency);
        }

        public void Add (Amount pA)
        {
            value += pA.value;
            preferredValue += pA.preferredValue;
        }

        public void Sub(Amount pA)
        {
            value -= pA.value;
            preferredValue -= pA.preferredValue;
        }

        public static string GetPrettyCurrency (string currency)
        {
            switch ((currency != null) ? currency.Trim() : currency)
            {
                case EUR:
                    return EUR_SIGN;
                case USD:
                    return USD_SIGN;
                case GBP:
                    return GBP_SIGN;
                case PERCENTAGE_SIGN:
                    return PERCENTAGE_SIGN;
            }
            if (string.IsNullOrEmpty(currency))
            {
                return string.Empty;
            }
            return currency;
        }

        public static bool CompareCurrency (String a, String b)
        {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
            {
                return false;
            }
            return GetPrettyCurrency(a).Equals(GetPrettyCurrency(b));
        }

        public static bool CompareAmount (Amount a, Amount b)
        {
            if (a == null && b == null) return true;
            if (a == null || b == null) return false;
            return CompareCurrency(a.currency, b.currency) && DoubleExtensions.IsWithinTolerance(a.value, b.value);
        }
    }
}
