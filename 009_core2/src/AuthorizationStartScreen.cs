sealed class AuthorizationStartScreen : MailAndDocumentsPage
{
	/// <summary>
	/// Every constructor wraps a MailboxPage; without a title or subtitle both are empty strings.
	/// </summary>
	internal AuthorizationStartScreen(core.ID pParentID) : base(pParentID, new MailboxPage("", ""))
	{
	}

	internal AuthorizationStartScreen(core.ID pParentID, core.DocumentsFiltered pDocuments) : base(pParentID, pDocuments, new MailboxPage("", ""))
	{
	}

	/// <summary>
	/// Title, subtitle and mail id default to empty strings when omitted.
	/// </summary>
	internal AuthorizationStartScreen(core.ID pParentID, MailAndDocumentsPage.MailboxState pState, string pTitle = "", string pSubtitle = "", string pMailID = "") : base(pParentID, pState, pMailID, new MailboxPage(pTitle, pSubtitle))
	{
	}

	internal AuthorizationStartScreen(core.ID pParentID, core.ID pMailID) : base(pParentID, pMailID, new MailboxPage("", ""))
	{
	}
}
