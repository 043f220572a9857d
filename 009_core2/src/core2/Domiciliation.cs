using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;

namespace core2
{
	[GeneratedCode("wsdl", "0.0.0.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(Namespace = "http://app.snet.lu/")]
	public class Domiciliation
	{
		public ID domId;

		public Beneficiary beneficiary;

		public string reference;

		public DomStatusTypeEnum status;

		public SectionTuple[] lines;

		public bool canBeModified;

		public bool isCreditorBlocked;

		[XmlElement(IsNullable = true)]
		public DateTime? lastCashingDate;

		public ID pdfId;

		[DefaultValue(false)]
		public bool isMandateBlocked;

		public DomiciliationLimitAmountTypeEnum limitAmountType;

		[XmlElement(IsNullable = true)]
		public decimal? limitAmountValue;

		public OrpePeriodicityTypeEnum periodicity;

		[XmlElement(IsNullable = true)]
		public DateTime? nextCashingDate;

		public DateTime signatureDate;

		public Domiciliation()
		{
			isMandateBlocked = false;
		}

		public string GetNiceStatus()
		{
			switch (status)
			{
			case DomStatusTypeEnum.TYPE_DOM_STATUS_BLOCKED:
				return TranslationExtensions.Translate(StringTable.GetString(5384), Dict.Main);
			case DomStatusTypeEnum.TYPE_DOM_STATUS_TO_BE_VALIDATED:
				return TranslationExtensions.Translate(StringTable.GetString(5407), Dict.Main);
			case DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE:
				return TranslationExtensions.Translate(StringTable.GetString(5486), Dict.Main);
			default:
				return string.Empty;
			}
		}
	}
}
