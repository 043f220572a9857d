/*
 * Maps document types to MIME strings through GetExtension and to file-name suffixes through
 * GetLabel. An extension is turned back into a MIME string by comparing it with each type's label.
 * Unknown types map to an empty string.
 */
using Android;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using core2;

static class DocumentTypeExtensions {
	public static string GetExtension(this SD_TYPE type) {
		switch (type) {
			case SD_TYPE.JPG: return "image/jpg";
			case SD_TYPE.PNG: return "image/png";
			case SD_TYPE.PDF: return "application/pdf";
			case SD_TYPE.JPEG: return "image/jpeg";
			default: return string.Empty;
		}
	}

	/// <summary>
	/// The MIME type of the first type labelled with the extension; empty for any other extension.
	/// </summary>
	public static string MimeTypeFromExtension(string extension) {
		foreach (SD_TYPE type in System.Enum.GetValues(typeof(SD_TYPE))) {
			// The extension is passed without its dot. For example, "pdf" matches PDF's ".pdf" and
			// yields "application/pdf".
			if (type.GetLabel() == "." + extension)
				return type.GetExtension();
		}
		return string.Empty;
	}

	public static string GetLabel(this SD_TYPE type) {
		switch (type) {
			case SD_TYPE.JPG: return ".jpg";
			case SD_TYPE.PNG: return ".png";
			case SD_TYPE.PDF: return ".pdf";
			case SD_TYPE.JPEG: return ".jpg";
			default: return string.Empty;
		}
	}
}
