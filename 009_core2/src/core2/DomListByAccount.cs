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

		/// <summary>
		/// A copy holding only the domiciliations whose status is in the filters, or null when none
		/// is left; no filter keeps them all.
		/// </summary>
		public static DomListByAccount FilterByStatus(DomListByAccount source, List<string> filters)
		{
			if (filters == null || filters.Count == 0)
			{
				return source;
			}
			Domiciliation[] kept = (source.domList ?? new Domiciliation[0]).Where(dom => filters.Contains(dom.status.ToString())).ToArray();
			if (kept.Length == 0)
			{
				return null;
			}
			DomListByAccount copy = (DomListByAccount)source.MemberwiseClone();
			copy.domList = kept;
			return copy;
		}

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
