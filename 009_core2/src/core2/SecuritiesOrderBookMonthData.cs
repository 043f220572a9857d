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
	public class SecuritiesOrderBookMonthData
	{
		public int month;

		public int year;

		public bool isSectionOpen;

		public SecuritiesOrderBookEntry[] orderBookEntries;

		private string header;

		public string Header
		{
			get
			{
				if (header == null)
				{
					if (year == 0 && month == 0)
					{
						header = TranslationExtensions.Translate(StringTable.GetString(5379), Dict.Main);
					}
					else
					{
						header = Utilities2.FormatMonthYear(year, month);
					}
					if (!isSectionOpen && (orderBookEntries == null || orderBookEntries.Length == 0))
					{
						header += StringTable.GetString(5381);
					}
				}
				return header;
			}
		}

		public void Invalidate()
		{
			header = null;
		}
	}
}
