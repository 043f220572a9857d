/*
 * A deletable message list for the received mails. It makes both bulk actions visible, builds a
 * single filter group from the page's mail types, and loads any mail the page left pending once
 * its adapter is bound.
 */
using System.Collections.Generic;

internal sealed class InboxListPage : MessageListView
{
	public override bool CanDelete
	{ 
		get { return true; }
	}
	public override int MessageType
	{ 
		get { return 5; }
	}
	public InboxListPage(string title) : base(title)
	{
		ListId = new core2.ID(StringTable.GetString(119399), -1);
	}

	protected override void InitActions()
	{
		primaryActionView.Visibility = Android.Views.ViewStates.Visible;
		secondaryActionView.Visibility = Android.Views.ViewStates.Visible;
	}

	protected override void InitFilters()
	{
		var filters = new List<core2.FilterItem>();
		foreach (var chk in base.Container.Page.GetMailTypes())
		{
			// Mail types with an empty key or an empty label are left out of the filter.
			if (!string.IsNullOrEmpty(chk.Key) && !string.IsNullOrEmpty(chk.Value))
			{
				var isDefault = chk.Key.Equals(StringTable.GetString(119401));
				filters.Add(new core2.FilterItem(chk.Key, chk.Value, isDefault, isDefault));
			}
		}
		var defaultItem = filters.Find((item) => item.IsDefault);
		// The filter group is added only when one type matched the default key; otherwise the
		// inbox offers no filter.
		if(defaultItem != null && filters.Count > 0)
			filterGroups.Add(TranslationExtensions.Translate(StringTable.GetString(119406), core2.Dict.Main), filters);
	}

	protected override void OnFilter()
	{
		base.OnFilter();
		if(MailAdapter.IsBusy)
			core2.smobile.NavigationDispatcher.LogAction(core2.ActionEvent.applyMailboxFilter, StringTable.GetString(119417));
	}

	protected override void BindAdapter()
	{
		base.BindAdapter();
		// A mail ID left pending on the page is taken here, and its mail is loaded right after the
		// list is bound.
		if (base.Container.Page.PendingMailId != null)
		{
			core2.MailMetaInformation mailMetaInformation = base.Container.Page.TakePendingMailInfo();
			base.Container.Page.LoadMail(mailMetaInformation.ID);
		}
	}
}
