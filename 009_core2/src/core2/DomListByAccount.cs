using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2
{
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://app.snet.lu/")]
	[Serializable]
	[GeneratedCode("wsdl", "0.0.0.0")]
	[DesignerCategory("code")]
	public partial class DomListByAccount : OrpeDomListByAccount
	{
		public Domiciliation[] domList;

		public ID PDFIdForDomiciliations;

		public static IEnumerable<DomListByAccount> FilterByStatus(IEnumerable<DomListByAccount> source, List<string> filters)
		{
			if (source == null || !source.Any())
			{
				return null;
			}
			List<DomListByAccount> list = new List<DomListByAccount>();
			foreach (DomListByAccount item in source)
			{
				DomListByAccount domListByAccount = FilterByStatus(item, filters);
				if (domListByAccount != null)
				{
					list.Add(domListByAccount);
				}
			}
			if (list.Count != 0)
			{
				return list;
			}
			return null;
		}
	}
}
