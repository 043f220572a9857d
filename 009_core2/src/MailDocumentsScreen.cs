/*
 * Sends documents to the handler registered for an action. The constructor registers one SEND_MAIL
 * handler, which filters with FilterDocuments and then redirects to a new message carrying the
 * filtered documents. ProcessDocuments filters, optionally executes, and returns the filtered
 * result.
 */
using Android.Content;
using Android.Widget;
using core2;
using Java.IO;
using System;
using System.Collections.Generic;
using System.Linq;

partial class MailDocumentsScreen : ControllerBase {
	public bool MailSent;
	List<DocumentHandler> handlers = new List<DocumentHandler>();
	public MailDocumentsScreen(smobile m) : base(m) {
		handlers.Add(
			new DocumentHandler(SD_ACTION.SEND_MAIL)
				.Filter(FilterDocuments)
				.Execute(RedirectToNewMessage)
		);
	}
	public DocumentsFiltered ProcessDocuments(SD_ACTION action, List<Document> documents, bool execute) {
		DocumentHandler handler = FindHandler(action);
		// An action with no handler sets MailSent to false and returns null, so callers must check
		// for null.
		if (handler == null) {
			MailSent = false;
			return null;
		}
		DocumentsFiltered filtered = handler.Filter(documents);
		// With execute false, the documents are only filtered and nothing navigates.
		if (execute) {
			handler.Execute(filtered);
		}
		return filtered;
	}
	DocumentHandler FindHandler(SD_ACTION action) {
		if (handlers == null) {
			return null;
		}
		// When several handlers share an action, the first one registered is used.
		return handlers.FirstOrDefault(f => f.Action.Equals(action));
	}

	void RedirectToNewMessage(DocumentsFiltered filtered) {
		smobile.Navigator.RedirectToNewMessageWithDocuments(filtered, new RedirectionState(InvokationSource.widget));
	}
}
