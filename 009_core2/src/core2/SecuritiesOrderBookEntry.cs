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
	public class SecuritiesOrderBookEntry
	{
		public ID orderId;

		public string name;

		public SectionTuple[] metaInformation;

		public double quantity;

		public bool isBuy;

		public SecurityOrderTypeEnum orderType;

		[XmlElement(IsNullable = true)]
		public DateTime? endDate;

		public SecuritiesOrderBookStatusEnum status;

		public bool canBeCancelled;

		public ID pdfId;

		public Amount limitAmount;

		public DateTime operationDateTime;

		public ID securitiesAccount;

		public string quantityCurrency;

		public string Line1
		{
			get
			{
				string text = smobile.NumberFormatter.FormatAmount(quantity, DecimalFormat.UpTo4Decimals);
				if (Math.Abs(quantity) > 1.0)
				{
					text = text + StringTable.GetString(5318) + TranslationExtensions.Translate(StringTable.GetString(5360), Dict.Main) + StringTable.GetString(5316) + orderType.GetDescription();
				}
				else
				{
					text = text + StringTable.GetString(5318) + TranslationExtensions.Translate(StringTable.GetString(5345), Dict.Main) + StringTable.GetString(5316) + orderType.GetDescription();
				}
				if (orderType.HasLimit() && limitAmount != null)
				{
					text = text + StringTable.GetString(5318) + limitAmount.GetPrettyUnsigned();
				}
				return text;
			}
		}

		public string Line2List
		{
			get
			{
				if (!endDate.HasValue || endDate.Value == default(DateTime))
				{
					return null;
				}
				return TranslationExtensions.Translate(StringTable.GetString(5320), Dict.Main) + StringTable.GetString(5340) + endDate.Value.ToRelativeDateString(RelativeDate.ServerNow);
			}
		}

		public string Line2Detail
		{
			get
			{
				if (!(operationDateTime == default(DateTime)))
				{
					return TranslationExtensions.Translate(StringTable.GetString(5410), Dict.Main) + StringTable.GetString(5437) + operationDateTime.ToRelativeDateString(RelativeDate.None);
				}
				return null;
			}
		}
	}
}
