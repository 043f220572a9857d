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

		/// <summary>
		/// A category's evaluation text is the translation of its key, when the table has one.
		/// </summary>
		private static string FindEvaluationInfos(ID pCategoryId, bool pIsParent)
		{
			return smobile.NumberFormatter.HasTranslation(pCategoryId.key) ? pCategoryId.key.Translate(Dict.Main) : null;
		}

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
