using System;

namespace core2
{
	/// <summary>
	/// The web view a handler drives: scripts run in the page, page functions call back into the
	/// app, and HTML is loaded directly.
	/// </summary>
	public interface IWebView
	{
		void AddExportedFunction(string pName, Action<string> pOnMessage);
		void EvaluateJS(string pJavaScript);
		void EvaluateJSAsync(string pExportedName, string pJavaScript, Action<string> pOnMessage);
		void LoadHTML(string pHTML);
	}
}
