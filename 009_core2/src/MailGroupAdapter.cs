/*
 * Binds mail groups to an expandable list, with each group drawn as a header showing its name and
 * each mail as a row showing its subject and a status icon. A list of selected mails is kept.
 * ToggleSelection adds or removes a mail and redraws its icon, and GetChildView redraws the icon
 * whenever a row is bound. The icon is checked for a selected mail; otherwise it reflects whether
 * the mail is read, or unread and important. Every position indexes into Groups, and each group
 * expands whenever its header is drawn.
 */
using System;
using System.Collections.Generic;
using core2;
using Android.Widget;
using Android.Views;

using Android.Graphics.Drawables;
using lu.telvevel.snetmobile;

sealed class MailGroupAdapter : ExpandableListAdapterBase {
	readonly MessageListView _listView;
	List<MailGroup> _groups;
	List<MailGroup> _filteredGroups;
	List<MailMetaInformation> _selectedMails;
	bool _isBusy;
	static Drawable _unCheckedItemDrawable;
	static Drawable _checkedItemDrawbale;
	static Drawable _unReadAndImportantUnCheckedItemDrawable;
	static Drawable _unReadUnCheckedItemDrawable;
	readonly int _itemLayoutId;
	readonly bool _selectionEnabled;

	public List<MailGroup> Groups {
		get => _groups;
		set => _groups = value;
	}

	public List<MailGroup> FilteredGroups {
		get => _filteredGroups;
		set => _filteredGroups = value;
	}

	public List<MailMetaInformation> SelectedMails {
		get => _selectedMails;
		set => _selectedMails = value;
	}

	/// <summary>
	/// False both for a null selection list and for an empty one.
	/// </summary>
	public bool HasSelectedMails => SelectedMails != null && SelectedMails.Count > 0;

	public bool IsBusy {
		get => _isBusy;
		private set => _isBusy = value;
	}

	/// <summary>
	/// Groups and FilteredGroups start as the same list reference, so changing the contents of one
	/// shows in the other until either is reassigned.
	/// </summary>
	public MailGroupAdapter(Android.App.Activity activity, MessageListView listView, List<MailGroup> groups, bool isOutbox) : base(activity) {
		_listView = listView;
		Groups = FilteredGroups = groups;
		SelectedMails = new List<MailMetaInformation>();
		_itemLayoutId = Resource.Layout.mail_list_item;
		// Sent mails are not selected for marking as read.
		_selectionEnabled = !isOutbox;
	}

	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent) {
		if (convertView == null) {
			// The holder is stored in the Tag at inflation, so a recycled row skips the
			// FindViewById lookups.
			convertView = HostActivity.LayoutInflater.Inflate(_itemLayoutId, null);
			convertView.Tag = new MailItemViewHolder {
				subjectText = convertView.FindViewById<TextView>(Resource.Id.mail_subject),
				statusIcon = convertView.FindViewById<ImageView>(Resource.Id.mail_status_icon)
			};
		}
		var mail = GetMail(groupPosition, childPosition);
		var holder = (MailItemViewHolder)convertView.Tag;
		// The holder records the key of the mail it currently shows; this is overwritten on every
		// rebind of a recycled row.
		holder.mailId = mail.ID.key;
		holder.subjectText.Text = mail.subject;
		// For an outbox adapter the status icon is never set here.
		if (_selectionEnabled) {
			HandleHeaderItemForMessage(convertView, mail);
		}
		return convertView;
	}

	public bool HasGroups() {
		return Groups != null && Groups.Count > 0;
	}

	public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View header, Android.Views.ViewGroup parent) {
		if (header == null) {
			header = HostActivity.LayoutInflater.Inflate(Resource.Layout.list_header, null);
			// With the ab setting on, the header gets 10 dp of left padding, applied only when a
			// new header is inflated.
			if (core2.smobile.AppSettings.ab) {
				header.SetPadding(DimensionConverter.DpToPx(10), 0, 0, 0);
			}
		}
		var tv_header = header.FindViewById<TextView>(Resource.Id.header_item);
		tv_header.Clickable = tv_header.Focusable = true;
		tv_header.Text = GetGroupHeader(groupPosition);
		((Android.Widget.ExpandableListView)parent).ExpandGroup(groupPosition); // expand all children
		return header;
	}

	/// <summary>
	/// There is no bounds or null check, so the positions must be valid for Groups.
	/// </summary>
	public core2.MailMetaInformation GetMail(int groupPosition, int childPosition) {
		return Groups[groupPosition].Mails[childPosition];
	}

	/// <summary>
	/// Performs a linear search that skips null groups and null mail lists, returning the first
	/// mail whose ID equals id, or null.
	/// </summary>
	public core2.MailMetaInformation FindMailById(core2.ID id) {
		if (Groups == null)
			return null;
		if (id == null)
			return null;
		foreach (MailGroup group in Groups) {
			if (group == null || group.Mails == null) {
				continue;
			}
			foreach (core2.MailMetaInformation emailMessage in group.Mails) {
				if (id.Equals(emailMessage.ID))
					return emailMessage;
			}
		}
		return null;
	}
	
	public MailGroup GetGroup(int itemPosition) {
		return Groups[itemPosition];
	}

	public override string GetGroupHeader(int groupPosition) {
		return Groups[groupPosition].Name;
	}

	public override int GetChildrenCount(int groupPosition) {
		return Groups[groupPosition].Mails.Count;
	}

	/// <summary>
	/// A null Groups counts as zero groups.
	/// </summary>
	public override int GroupCount {
		get {
			if (Groups == null)
				return 0;
			return Groups.Count;
		}
	}

	public void ClearSelection() {
		this.SelectedMails.Clear();
	}

	/// <summary>
	/// Contains and Remove rely on the mail's Equals, so toggling the same mail twice leaves the
	/// selection unchanged. With a null view only the list changes, and the icon catches up at the
	/// next bind.
	/// </summary>
	public void ToggleSelection(Android.Widget.ExpandableListView expandableListView, Android.Views.View v, int groupPosition, int childPosition) {
		var emailMessage = GetMail(groupPosition, childPosition);
		if (SelectedMails.Contains(emailMessage)) {
			SelectedMails.Remove(emailMessage);
		} else {
			SelectedMails.Add(emailMessage);
		}

		if (v != null)
			this.HandleHeaderItemForMessage(v, emailMessage);
	}

	/// <summary>
	/// Selection takes precedence over read state: for example, an unread important mail that is
	/// selected shows the checked icon.
	/// </summary>
	void HandleHeaderItemForMessage(Android.Views.View v, core2.MailMetaInformation emailMessage) {
		Android.Graphics.Drawables.Drawable headerItemDrawbale = null;
		if (this.SelectedMails.Contains(emailMessage)) {
			headerItemDrawbale = _checkedItemDrawbale;
		} else {
			if (emailMessage.isRead) {
				headerItemDrawbale = _unCheckedItemDrawable;
			} else {
				if (emailMessage.isImportant) {
					headerItemDrawbale = _unReadAndImportantUnCheckedItemDrawable;
				} else {
					headerItemDrawbale = _unReadUnCheckedItemDrawable;
				}
			}
		}
		// The view must carry a MailItemViewHolder in its Tag, as set by GetChildView.
		var holder = v.Tag as MailItemViewHolder;
		holder.statusIcon.SetImageDrawable(headerItemDrawbale);
	}
}
