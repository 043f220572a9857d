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
	public class Exchange
	{
		public ID exchangeId;

		public string exchangeType;

		public string name;

		public Amount sixPrice;

		public Amount askPrice;

		public Amount bidPrice;

		public string currency;

		public DateTime askPriceDateTime;

		public DateTime bidPriceDateTime;

		[XmlElement(IsNullable = true)]
		public DateTime? opening;

		[XmlElement(IsNullable = true)]
		public DateTime? closing;

		public string priceQuality;

		public bool isOpen;

		public bool isBestExecutionBuy;

		public bool isBestExecutionSell;

		public bool isAvailableForSell;

		public bool isSelected;

		public DateTime dateValidityBegin;

		public DateTime dateValidityEndShown;

		public DateTime dateValidityEndAuthorized;

		public bool isStopLimitAvailable;

		[XmlElement(IsNullable = true)]
		public int? acceptedDecimalPositions;

		public bool HasOpeningHours()
		{
			if (opening.HasValue && closing.HasValue)
			{
				return true;
			}
			return false;
		}

		public string GetOpeningHours()
		{
			if (!HasOpeningHours())
			{
				return string.Empty;
			}
			return opening.Value.ToLocalTime().ToString(StringTable.GetString(5501)) + StringTable.GetString(5447) + closing.Value.ToLocalTime().ToString(StringTable.GetString(5501)) + StringTable.GetString(5451) + TranslationExtensions.Translate(StringTable.GetString(5449), Dict.Main);
		}
	}
}
