using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace core2
{
	[GeneratedCode("wsdl", "0.0.0.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(Namespace = "http://app.snet.lu/")]
	public partial class SecuritiesCategoryPage
	{
		public ID categoryPageId;

		public string description;

		public SecurityCategoryExtended[] categories;

		public bool isMoreSecuritiesAvailable;

		[XmlIgnore]
		internal FilterDictionary Extra;

		public static string GetEvaluationInfos(ID categoryId, ID parentId = null)
		{
			string text = FindEvaluationInfos(categoryId, false);
			if (text == null && parentId != null)
			{
				text = FindEvaluationInfos(parentId, true);
			}
			return text ?? string.Empty;
		}
	}
}
