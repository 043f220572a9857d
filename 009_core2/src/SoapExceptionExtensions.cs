/*
 * Reads fields from a SOAP fault's detail XML, each by a fixed path under the detail element. When
 * Detail is null, GetErrorCode returns null and the other getters return "nil". When Detail exists
 * but the node is missing, GetErrorDetail still returns "nil" while the others return null.
 */
using System.Xml;

static partial class SoapExceptionExtensions
{
    /// <summary>
    /// The text at a path that starts at the detail element, or null when there is none.
    /// </summary>
    private static string GetDetailText(System.Web.Services.Protocols.SoapException exception, string path)
    {
        // Removing the "/detail/" prefix makes the path relative to the Detail node, so
        // "/detail/errorCode" is looked up as "errorCode" beneath it; the null-conditional yields
        // null when no node matches.
        return exception.Detail.SelectSingleNode(path.Substring("/detail/".Length))?.InnerText;
    }

    public static string GetErrorMessage(this System.Web.Services.Protocols.SoapException exception)
    {
        if (exception.Detail == null)
        {
            return "nil";
        }
        return SoapExceptionExtensions.GetDetailText(exception, "/detail/children/long_text");
    }

    public static string GetErrorCode(this System.Web.Services.Protocols.SoapException exception)
    {
        if (exception.Detail == null)
        {
            return null;
        }
        return SoapExceptionExtensions.GetDetailText(exception, "/detail/backend_info/trans_ticket");
    }

    public static string GetErrorDetail(this System.Web.Services.Protocols.SoapException exception)
    {
        XmlNode detail = exception.Detail;
        if (detail != null)
        {
            string text = SoapExceptionExtensions.GetDetailText(exception, "/detail/errorCode");
            if (text == null)
            {
                text = "nil";
            }
            return text;
        }
        return "nil";
    }

    public static string GetErrorSource(this System.Web.Services.Protocols.SoapException exception)
    {
        if (exception.Detail == null)
        {
            return "nil";
        }
        return SoapExceptionExtensions.GetDetailText(exception, "/detail/backend_info/st_error_cls");
    }

    public static string GetErrorType(this System.Web.Services.Protocols.SoapException exception)
    {
        if (exception.Detail == null)
        {
            return "nil";
        }
        return SoapExceptionExtensions.GetDetailText(exception, "/detail/backend_info/st_error_data");
    }
}
