sealed class AuthorizationStartScreen : MailAndDocumentsPage
{
	/// <summary>
	/// Every constructor wraps a MailboxPage; without a title or subtitle both are empty strings.
	/// </summary>
	internal AuthorizationStartScreen(core2.ID pParentID) : base(pParentID, new MailboxPage("", ""))
	{
	}

	internal AuthorizationStartScreen(core2.ID pParentID, core2.DocumentsFiltered pDocuments) : base(pParentID, pDocuments, new MailboxPage("", ""))
	{
	}

	/// <summary>
	/// Title, subtitle and mail id default to empty strings when omitted.
	/// </summary>
	internal AuthorizationStartScreen(core2.ID pParentID, MailAndDocumentsPage.MailboxState pState, string pTitle = "", string pSubtitle = "", string pMailID = "") : base(pParentID, pState, pMailID, new MailboxPage(pTitle, pSubtitle))
	{
	}

	internal AuthorizationStartScreen(core2.ID pParentID, core2.ID pMailID) : base(pParentID, pMailID, new MailboxPage("", ""))
	{
	}
}
