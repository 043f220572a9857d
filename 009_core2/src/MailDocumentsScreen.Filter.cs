using core2;
using System.Collections.Generic;

partial class MailDocumentsScreen {
	/// <summary>
	/// Keeps, in order, the documents a mail may carry: an allowed type, each within the file size
	/// limit, no more than the document count and the total size allow. Any document left out sets
	/// the error.
	/// </summary>
	DocumentsFiltered FilterDocuments(List<Document> documents) {
		const SD_ACTION action = SD_ACTION.SEND_MAIL;
		List<SD_TYPE> allowed = action.AllowedTypes();
		List<Document> kept = new List<Document>();
		int totalSize = 0;
		bool rejected = false;
		foreach (Document document in documents) {
			bool fits = allowed.Exists(type => type.GetExtension() == document.contentType)
				&& document.contentLength <= action.MaxFileSize()
				&& totalSize + document.contentLength <= action.MaxTotalSize()
				&& kept.Count < action.MaxDocumentCount();
			if (!fits) {
				rejected = true;
				continue;
			}
			kept.Add(document);
			totalSize += document.contentLength;
		}
		return new DocumentsFiltered(kept, rejected ? TranslationExtensions.Translate("581", Dict.Main) : null);
	}
}
