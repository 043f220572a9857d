using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;

namespace core2
{
	[GeneratedCode("wsdl", "0.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://app.snet.lu/")]
	[Serializable]
	public class SecurityOverview
	{
		public ID id;

		public string isin;

		public string name;

		[XmlElement(IsNullable = true)]
		public DateTime? performanceDateTime;

		[XmlElement(IsNullable = true)]
		public double? performancePercentage;

		public Amount performanceAmount;

		public string performanceQuality;

		public Amount amount;

		public string codeTelvevel;

		public bool etfIsShort;

		public SecuritiesTypeEnum securityType;

		public string bondCurrency;

		public string offerReference;

		[XmlIgnore]
		private PriceDisplay priceDisplay;

		internal void ClearCache()
		{
			priceDisplay = null;
		}

		public string GetPrice()
		{
			if (amount != null)
			{
				if (securityType == SecuritiesTypeEnum.SECURITY_INDEX)
				{
					return smobile.NumberFormatter.FormatAmount(amount.value, DecimalFormat.Fixed2Decimals);
				}
				return amount.GetPrettyUnsigned();
			}
			return StringTable.GetString(5264);
		}

		public string GetDetails()
		{
			if (performanceDateTime.HasValue)
			{
				DateTime dateTime = performanceDateTime.Value.ToLocalTime();
				if (dateTime.Hour != 0 || dateTime.Minute != 0)
				{
					return DateTimeExtensions.ToRelativeDateString(dateTime, RelativeDate.ServerNow) + StringTable.GetString(5270) + TranslationExtensions.Translate(StringTable.GetString(5268), Dict.Main) + StringTable.GetString(5270) + DateTimeExtensions.ToTimeString(dateTime);
				}
				return DateTimeExtensions.ToRelativeDateString(dateTime, RelativeDate.ServerNow);
			}
			return GetStdInfos(securityType, isin, codeTelvevel);
		}

		public static string GetStdInfos(SecuritiesTypeEnum type, string isin, string codeTELVEVEL)
		{
			if (type == SecuritiesTypeEnum.SECURITY_COMMODITY)
			{
				if (!string.IsNullOrEmpty(codeTELVEVEL))
				{
					return codeTELVEVEL;
				}
			}
			else if (!string.IsNullOrEmpty(isin))
			{
				return isin;
			}
			return StringTable.GetString(5347);
		}
	}
}
